/*
 * Groups static download and forced-update entry points, each taking a source address, a target
 * file path and, for updates, the file to run first. Most state is held in static fields, so every
 * caller and instance shares one set of saved paths, one counter and one progress bar. The
 * completion handlers take sender and event arguments, following the shape of asynchronous
 * download events.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace mokuai
{
    public class xz1下载
    {
        public static string 是否更新完毕 = "";//用来判断“更新升级流程.cs”的是否存在下一番操作的标志位
        private static string baocunxianzaideweizhi;
        private static string baocunxianzaidewangzhi;
        private static string baocunxianzaideweizhimingzi;
        private static string xianzaideweizhimingzi;
        private static int lasagna;
        /// <summary>
        /// This bar is static, so every instance and every static method use the same control.
        /// </summary>
        private static System.Windows.Forms.ProgressBar 进度条;
        private static int jsq计数;
        private static string zypzsz专用配置所在;
        /// <summary>
        /// This value belongs to each instance, unlike the static fields above.
        /// </summary>
        public int 下载进度 { get; set; }
        /// <summary>
        /// The instance property reads and writes the static field. Setting it on one object
        /// changes the bar seen by all others.
        /// </summary>
        public System.Windows.Forms.ProgressBar 进度条sx
        {
            get
            {
                return 进度条;
            }
            set
            {
                进度条 = value;
            }
        }
        /// <summary>
        /// 常规线程下载
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xz下载_非线程(string url, string 保存文件所在
            )
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qzgx强制更新_覆盖原文件_空闲_后台(string url, string 保存文件名_完整路径, string 首运行文件名_完整路径, int 空闲时间
, string 专用配置所在, string rjmnb软件名内部)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qzgx强制更新_覆盖原文件(string url, string 保存文件名_完整路径, string 首运行文件位置_完整路径)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_后台(
           object sender
           , object e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_重启(
           object sender
           , object e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xz下载_前台_非线程(string 网址, string 保存文件名_完整路径, string 首运行文件名_完整路径, System.Windows.Forms.ProgressBar 进度条)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_前台
           (object sender
           , object e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dqwc读取完成
           (object sender
           , System.Net.OpenReadCompletedEventArgs e)
        {
        }
    }
}
