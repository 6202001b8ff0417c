/*
 * Random text for the chat templates of jp1键盘: numbers, Chinese characters (U+4E00–U+9FA5, 20902 of
 * them), letters, digits, spaces and the current time. The "数量" templates take 6 to 15 characters.
 */
using System;
using System.Text;

namespace mokuai
{
    public static class sj1随机
    {
        static readonly Random 随机 = new Random();
        const string 字母 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        const string 字母和数字 = 字母 + "0123456789";

        static string 随机字符(string 字符集, int 个数)
        {
            StringBuilder 文本 = new StringBuilder();
            for (int i = 0; i < 个数; i++)
            {
                文本.Append(字符集[随机.Next(字符集.Length)]);
            }
            return 文本.ToString();
        }

        static string 随机汉字(int 个数)
        {
            StringBuilder 文本 = new StringBuilder();
            for (int i = 0; i < 个数; i++)
            {
                文本.Append((char)(0x4E00 + 随机.Next(20902)));
            }
            return 文本.ToString();
        }

        /// <summary>A number below 10000.</summary>
        public static string next10000()
        {
            return 随机.Next(10000).ToString();
        }

        /// <summary>One Chinese character.</summary>
        public static string next20902()
        {
            return 随机汉字(1);
        }

        /// <summary>One letter or digit.</summary>
        public static string next字母和数字()
        {
            return 随机字符(字母和数字, 1);
        }

        /// <summary>One letter.</summary>
        public static string next字母()
        {
            return 随机字符(字母, 1);
        }

        /// <summary>One to ten spaces.</summary>
        public static string next10空格()
        {
            return new string(' ', 随机.Next(1, 11));
        }

        /// <summary>6 to 15 letters and digits.</summary>
        public static string next数量字母和数字()
        {
            return 随机字符(字母和数字, 随机.Next(6, 16));
        }

        /// <summary>6 to 15 Chinese characters.</summary>
        public static string next数量汉字()
        {
            return 随机汉字(随机.Next(6, 16));
        }

        /// <summary>6 to 15 digits.</summary>
        public static string next数量数字()
        {
            return 随机字符("0123456789", 随机.Next(6, 16));
        }

        /// <summary>6 to 15 letters.</summary>
        public static string next数量字母()
        {
            return 随机字符(字母, 随机.Next(6, 16));
        }

        /// <summary>Now, written as 2019年10月24日19时53分04秒.</summary>
        public static string next年月日时分秒()
        {
            return DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
        }
    }
}
