/*
 * Returns the path of the 365 config file, in the config folder beside the program, and writes a
 * start trace line and an end trace line through the scanner's static output method.
 */
using Maticsoft.DBUtility;
using System.Windows.Forms;
namespace mokuai
{
    /// <summary>
    /// 安全
    /// V2.0.0
    /// </summary>
    public class aq1安全
    {
        #region  465/365
        /// <summary>
        /// 取14号365的配置文件路径
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string q365取365配置路径()
        {
            // NoInlining keeps GetCurrentMethod reporting this method's own name, q365取365配置路径, in
            // both trace lines.
            mokuai.scp输出檔案扫描器.cs输出1行_运行跟踪_静态(System.Reflection.MethodInfo.GetCurrentMethod().Name + "()       调用开始...");
            mokuai.scp输出檔案扫描器.cs输出1行_运行跟踪_静态(System.Reflection.MethodInfo.GetCurrentMethod().Name + "()       调用结束！");
            return 模块.dg脚本.c此脚本所在目录 + "config" + System.IO.Path.DirectorySeparatorChar + "365.ini";
        }
        #endregion
    }
}
