/*
 * Script helpers: settings kept in an INI file ([节] lines, then 键=值 lines, UTF-8), and H后台运行, which
 * walks a list of conditions in order and stops at the first true one.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 模块
{
    public static class 脚本文本
    {
        public static void 写配置(string 文件, string 节, string 键, string 值)
        {
            List<string> 行组 = File.Exists(文件) ? new List<string>(File.ReadAllLines(文件, Encoding.UTF8)) : new List<string>();
            int 节行 = 行组.IndexOf("[" + 节 + "]");
            if (节行 == -1)
            {
                行组.Add("[" + 节 + "]");
                行组.Add(键 + "=" + 值);
            }
            else
            {
                int i = 节行 + 1;
                while (i < 行组.Count && !行组[i].StartsWith("[") && !行组[i].StartsWith(键 + "="))
                {
                    i++;
                }
                if (i < 行组.Count && 行组[i].StartsWith(键 + "="))
                {
                    行组[i] = 键 + "=" + 值;
                }
                else
                {
                    行组.Insert(i, 键 + "=" + 值);
                }
            }
            File.WriteAllLines(文件, 行组, Encoding.UTF8);
        }

        /// <summary>
        /// The value stored under 节 and 键, null when the file, the section or the key is absent.
        /// </summary>
        public static string 取配置值2(string 文件, string 节, string 键)
        {
            if (!File.Exists(文件))
            {
                return null;
            }
            bool 在节内 = false;
            foreach (string 行 in File.ReadAllLines(文件, Encoding.UTF8))
            {
                if (行.StartsWith("["))
                {
                    在节内 = 行 == "[" + 节 + "]";
                }
                else if (在节内 && 行.StartsWith(键 + "="))
                {
                    return 行.Substring(键.Length + 1);
                }
            }
            return null;
        }

        /// <summary>
        /// The conditions are tried in order and the first true one ends the walk: its position,
        /// counting from 1, is returned. When none is true the default 无结果 is returned.
        /// </summary>
        public static int H后台运行(string 无结果, params bool[] 条件)
        {
            for (int i = 0; i < 条件.Length; i++)
            {
                if (条件[i])
                {
                    return i + 1;
                }
            }
            return int.Parse(无结果);
        }
    }
}
