/*
 * Passes the text "0" and a variable list of conditions to 脚本文本.H后台运行 and returns its integer
 * result unchanged.
 */
using System.Windows.Forms;
using 模块;

namespace mokuai
{
    public static class kxt1K线图
    {
        //qg取卦

        /// <summary>
        /// 如果为真则跳出中和_每个块内条件和必须为并且关系
        /// 和为真则跳出
        /// </summary>
        /// <param name="条件"></param>
        /// <returns></returns>
        public static int qg取卦(params bool[] 条件)
        {
            return 脚本文本.H后台运行("0", 条件);

        }
    }
}
