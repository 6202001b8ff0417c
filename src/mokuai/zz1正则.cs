/*
 * Static regex helpers for scraped page source: they build match collections, count matches, read
 * the text of a match or of one of its groups, test for a match, replace all or only the first
 * hit, delete several patterns, escape square brackets and count plain-text occurrences. Every
 * pattern runs with RegexOptions.Singleline. Members that take a MatchCollection work on what the
 * caller passes in. Members without one read the static results that sfpp是否匹配_正则 last stored, so
 * sfpp是否匹配_正则 must run before them.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace mokuai
{
    public static class zz1正则
    {

        /// <summary>
        /// Written only by sfpp是否匹配_正则 and shared by every caller of this static class. It stays
        /// null until that method first runs, so ppsl匹配数量, zppsl子匹配数量 and the int-only text getters
        /// throw before then.
        /// </summary>
        static MatchCollection 正则_匹配结果;


        /// <summary>
        /// 返回正则匹配到的文本集合
        /// </summary> 
        public static MatchCollection cj创建(string 源码, string 正则表达式公式)
        {
            // Singleline lets "." also match newlines, so one pattern can cover an element that
            // spans several lines of page source.
            return Regex.Matches(源码, 正则表达式公式, RegexOptions.Singleline);


        }

        /// <summary>
        /// 收集到正则表达式集合
        /// </summary> 
        public static void cj创建(string 源码, string 正则表达式公式, out MatchCollection 收集到的集合)
        {
            收集到的集合 = Regex.Matches(源码, 正则表达式公式, RegexOptions.Singleline);



        }

        /// <summary>
        /// 取匹配数量
        /// </summary> 
        public static int qppsl取匹配数量(MatchCollection 收集到的集合)
        {

            return 收集到的集合.Count;

        }


        /// <summary>
        /// 匹配数量
        /// </summary>
        public static int ppsl匹配数量
        {
            get { return 正则_匹配结果.Count; }
        }



        /// <summary>
        /// 取匹配文本
        /// </summary> 
        public static string qppwb取匹配文本(MatchCollection 收集到的集合, int 匹配索引)
        {


            return 收集到的集合[匹配索引].Value;
        }


        /// <summary>
        /// 取匹配文本
        /// </summary>
        public static string qppwb取匹配文本(int 匹配索引)
        {
            return 正则_匹配结果[匹配索引].Value;
        }


        /// <summary>
        /// 取子匹配数量
        /// </summary> 
        public static int qzppsl取子匹配数量(MatchCollection 收集到的集合)
        {


            // The number of groups of a match, less group 0 (the whole match); an empty collection gives 0.
            return 收集到的集合.Count == 0 ? 0 : 收集到的集合[0].Groups.Count - 1;

        }


        /// <summary>
        /// zppsl 值 子匹配数量
        /// </summary>
        public static int zppsl子匹配数量
        {
            get { return qzppsl取子匹配数量(正则_匹配结果); }
        }


        /// <summary>
        /// qzppwb取子匹配文本_顺序非空
        /// </summary> 
        public static string qzppwb取子匹配文本_顺序非空(MatchCollection 收集到的集合, int 匹配索引, string 非空提取顺序)
        {

            var 子匹配数量 = qzppsl取子匹配数量(收集到的集合);

            // Returns the first group, in ascending group order, whose text is not empty.
            for (int i = 1; i <= 子匹配数量; i++)
            {
                if (qzppwb取子匹配文本(收集到的集合, 匹配索引, i) != "")
                {
                    return qzppwb取子匹配文本(收集到的集合, 匹配索引, i);
                }
            }
            for (int i = 1; i <= 子匹配数量; i++)
            {
                if (qzppwb取子匹配文本(收集到的集合, 匹配索引, i).sfbdz是否包含("</strong>"))
                {
                    return qzppwb取子匹配文本(收集到的集合, 匹配索引, i);
                }
            }

            // The fallback is a single space, not an empty string, so callers always get a
            // non-empty result.
            return " ";
        }


        /// <summary>
        /// 取子匹配文本
        /// </summary>
        public static string qzppwb取子匹配文本(MatchCollection 收集到的集合, int 匹配索引, int 子匹配索引_从1开始)
        {

            // Index 0 means the whole match text; any other value selects that numbered capture
            // group.
            if (子匹配索引_从1开始 == 0)
            {
                return 收集到的集合[匹配索引].Value;
            }
            return 收集到的集合[匹配索引].Groups[子匹配索引_从1开始].Value;

        }


        /// <summary>
        /// 取子匹配文本
        /// </summary>
        public static string qzppwb取子匹配文本(int 匹配索引, int 子匹配索引_从1开始)
        {

            if (子匹配索引_从1开始 == 0)
            {
                return 正则_匹配结果[匹配索引].Value;
            }


            return 正则_匹配结果[匹配索引].Groups[子匹配索引_从1开始].Value;

        }


        /// <summary>
        /// 是否匹配_正则
        /// </summary> 
        public static bool sfpp是否匹配_正则(this string 待匹配文本, string 正则表达式)
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            // Overwrites the shared results on every call, even when nothing matches; in that case
            // they become an empty collection.
            正则_匹配结果 = Regex.Matches(待匹配文本, 正则表达式, RegexOptions.Singleline);




            if (正则_匹配查询.IsMatch(待匹配文本) == true)
            {

                return true;
            }
            else
            {

                return false;
            }
        }




        /// <summary>
        /// 替换  th_替换
        /// </summary>
        public static string th替换(this string 待替换文本, string 正则表达式, string 用来替换的文本 = "")
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            // Replaces every match. The default empty replacement turns this into a delete, and
            // references such as $1 in the replacement insert group text.
            return 正则_匹配查询.Replace(待替换文本, 用来替换的文本);


        }



        /// <summary>
        /// 删除_正则，这不属于伪语句。
        /// </summary> 
        public static string sc删除_正则(this string 待替换文本, params string[] 正则表达式)
        {
            string 返回的待替换文本 = 待替换文本;

            foreach (var items in 正则表达式)
            {
                // Patterns are applied in the order given, and each one runs on the text left by
                // the previous one. An earlier deletion can therefore stop a later pattern from
                // matching.
                返回的待替换文本 = 返回的待替换文本.th替换(items);
            }


            return 返回的待替换文本;
        }




        /// <summary>
        /// 替换一次 thyc_替换一次  这不属于伪语句。
        /// </summary> 
        public static string thyc替换一次(this string 待替换文本, string 正则表达式, string 用来替换的文本)
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            // The count of 1 replaces only the first, leftmost match and leaves the rest of the
            // text unchanged.
            return 正则_匹配查询.Replace(待替换文本, 用来替换的文本, 1);


        }



        /// <summary>
        /// 网页正则 对本地正则 最基础的过滤器 只有这里是最后终结点 dbdz_对本地本地字符 
        /// </summary>
        public static string dbdzz到本地正则(this string 网页正则)
        {
            // The pattern matches a literal "[" and the replacement string inserts a backslash
            // before it, so "a[b]" becomes "a\[b\]" after both steps.
            var 对本地正则 = 网页正则.th替换("\\[", "\\[");
            对本地正则 = 对本地正则.th替换("\\]", "\\]");
            return 对本地正则;
        }


        /// <summary>
        /// 出现次数
        /// </summary> 
        public static int qwbcxcs取文本出现次数(this string 源码, string 统计的文本)
        {

            //获取子字符串
            string[] stringArray = 源码.Split(new string[] { 统计的文本 }, StringSplitOptions.None);



            // Cutting at each occurrence gives one more piece than there are occurrences. For
            // example, "abab" split on "ab" gives 3 pieces, so the result is 2. Overlapping
            // occurrences are not counted.
            return stringArray.Length - 1;



        }
    }
}
