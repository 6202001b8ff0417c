/*
 * Instance version of the regex helpers: the constructor runs the pattern on the source once and
 * keeps the matches in the object. The count and text getters then read those stored results, and
 * sfpp是否匹配_正则 replaces them with a new search. The replace methods do not touch the stored
 * results. Every pattern uses RegexOptions.Singleline.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace mokuai
{
    public class zz4正则
    {


        /// <summary>
        /// Each instance owns its results, so separate objects do not disturb each other, unlike
        /// the static class.
        /// </summary>
        private MatchCollection 正则_匹配结果 { get; set; }


        public zz4正则(string 源码, string 正则表达式公式)
        {
            // The stored matches come only from this call; afterwards only sfpp是否匹配_正则 changes
            // them.
            this.正则_匹配结果 = Regex.Matches(源码, 正则表达式公式, RegexOptions.Singleline);
        }

        /// <summary>
        /// 匹配数量
        /// </summary>
        public int ppsl匹配数量
        {
            get { return 正则_匹配结果.Count; }
        }


        /// <summary>
        /// 取匹配文本
        /// </summary>
        public string qppwb取匹配文本(int 匹配索引)
        {
            return 正则_匹配结果[匹配索引].Value;
        }


        /// <summary>
        /// zppsl 值 子匹配数量
        /// </summary>
        public int zppsl子匹配数量
        {
            // The number of groups of a stored match, less group 0 (the whole match); no matches give 0.
            get { return zz1正则.qzppsl取子匹配数量(正则_匹配结果); }
        }


        /// <summary>
        /// qzppwb取子匹配文本_顺序非空
        /// </summary>
        public string qzppwb取子匹配文本_顺序非空(int 匹配索引, string 非空提取顺序)
        {

            var 子匹配数量 = zppsl子匹配数量;

            for (int i = 1; i <= 子匹配数量; i++)
            {
                if (qzppwb取子匹配文本(匹配索引, i) != "")
                {
                    return qzppwb取子匹配文本(匹配索引, i);
                }
            }
            for (int i = 1; i <= 子匹配数量; i++)
            {
                if (qzppwb取子匹配文本(匹配索引, i).IndexOf("</strong>") != -1)
                {
                    return qzppwb取子匹配文本(匹配索引, i);
                }
            }

            // If no group is picked, the result is a single space rather than an empty string.
            return " ";
        }



        /// <summary>
        /// 取子匹配文本
        /// </summary>
        public string qzppwb取子匹配文本(int 匹配索引, int 子匹配索引_从1开始)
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
        public bool sfpp是否匹配_正则(string 待匹配文本, string 正则表达式)
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            // Replaces the results the constructor stored, so later getter calls describe this new
            // text and pattern.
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
        public string th替换(string 待替换文本, string 正则表达式, string 用来替换的文本)
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            return 正则_匹配查询.Replace(待替换文本, 用来替换的文本);


        }


        /// <summary>
        /// 替换一次 thyc_替换一次  这不属于伪语句。
        /// </summary>
        public string thyc替换一次(string 待替换文本, string 正则表达式, string 用来替换的文本)
        {

            Regex 正则_匹配查询 = new Regex(正则表达式, RegexOptions.Singleline);

            // Only the first match is replaced; replacement text may use group references such as
            // $1.
            return 正则_匹配查询.Replace(待替换文本, 用来替换的文本, 1);


        }


    }
}
