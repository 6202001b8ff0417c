/*
 * Groups static download and forced-update entry points, each taking a source address, a target
 * file path and, for updates, the file to run first. Most state is held in static fields, so every
 * caller and instance shares one set of saved paths, one counter and one progress bar. Downloads run
 * through WebClient's asynchronous calls; the completion handlers take sender and event arguments
 * of those download events. A failed update download writes nothing, so the old file stays.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using 模块;
namespace mokuai
{
    public class xz1下载
    {
        public static string 是否更新完毕 = "";//用来判断“更新升级流程.cs”的是否存在下一番操作的标志位
        private static string baocunxianzaideweizhi;
        private static string baocunxianzaidewangzhi;
        private static string baocunxianzaideweizhimingzi;
        private static string xianzaideweizhimingzi;
        private static int kxsj空闲时间;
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
            baocunxianzaideweizhi = 保存文件所在;
            WebClient 客户端 = new WebClient();
            客户端.OpenReadCompleted += new xz1下载().dqwc读取完成;
            客户端.OpenReadAsync(new Uri(url));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qzgx强制更新_覆盖原文件_空闲_后台(string url, string 保存文件名_完整路径, string 首运行文件名_完整路径, int 空闲时间
, string 专用配置所在, string rjmnb软件名内部)
        {
            kxsj空闲时间 = 空闲时间;
            zypzsz专用配置所在 = 专用配置所在;
            xianzaideweizhimingzi = rjmnb软件名内部;
            xzsj下载数据(url, 保存文件名_完整路径, 首运行文件名_完整路径, xzwc下载完成_后台);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qzgx强制更新_覆盖原文件(string url, string 保存文件名_完整路径, string 首运行文件位置_完整路径)
        {
            xzsj下载数据(url, 保存文件名_完整路径, 首运行文件位置_完整路径, xzwc下载完成_重启);
        }
        private static void xzsj下载数据(string url, string 保存文件名_完整路径, string 首运行文件名_完整路径, DownloadDataCompletedEventHandler 下载完成)
        {
            baocunxianzaidewangzhi = url;
            baocunxianzaideweizhi = 保存文件名_完整路径;
            baocunxianzaideweizhimingzi = 首运行文件名_完整路径;
            WebClient 客户端 = new WebClient();
            客户端.DownloadDataCompleted += 下载完成;
            客户端.DownloadDataAsync(new Uri(baocunxianzaidewangzhi));
        }
        /// <summary>
        /// Waits on a background thread until the user has been idle for kxsj空闲时间 seconds (as
        /// xt1系统 reads it), notes the update in the program's config, then replaces and restarts.
        /// A failed download is not an update: nothing is noted or replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_后台(
           object sender
           , object e)
        {
            if (((DownloadDataCompletedEventArgs)e).Error != null)
            {
                return;
            }
            new Thread(() =>
            {
                while ((jsq计数 = (int)xt1系统.qjpsbkxsj取键盘鼠标空闲时间_s()) < kxsj空闲时间)
                {
                    Thread.Sleep(1000);
                }
                是否更新完毕 = "是";
                脚本文本.写配置(zypzsz专用配置所在, xianzaideweizhimingzi, "是否更新完毕", 是否更新完毕);
                xzwc下载完成_重启(sender, e);
            }) { IsBackground = true }.Start();
        }
        /// <summary>
        /// Overwrites the saved file with what was downloaded, starts the first-run file and ends
        /// this program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_重启(
           object sender
           , object e)
        {
            DownloadDataCompletedEventArgs 参数 = (DownloadDataCompletedEventArgs)e;
            if (参数.Error == null)
            {
                File.WriteAllBytes(baocunxianzaideweizhi, 参数.Result);
                Process.Start(baocunxianzaideweizhimingzi);
                Application.Exit();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xz下载_前台_非线程(string 网址, string 保存文件名_完整路径, string 首运行文件名_完整路径, System.Windows.Forms.ProgressBar 进度条)
        {
            xz1下载.进度条 = 进度条;
            xz1下载.进度条.Maximum = 100;
            baocunxianzaideweizhi = 保存文件名_完整路径;
            baocunxianzaideweizhimingzi = 首运行文件名_完整路径;
            WebClient 客户端 = new WebClient();
            客户端.DownloadProgressChanged += (s, e) => xz1下载.进度条.Value = e.ProgressPercentage;
            客户端.DownloadFileCompleted += xzwc下载完成_前台;
            客户端.DownloadFileAsync(new Uri(网址), 保存文件名_完整路径);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void xzwc下载完成_前台
           (object sender
           , object e)
        {
            if (((AsyncCompletedEventArgs)e).Error == null)
            {
                进度条.Value = 进度条.Maximum;
                Process.Start(baocunxianzaideweizhimingzi);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dqwc读取完成
           (object sender
           , System.Net.OpenReadCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                using (FileStream 文件流 = File.Create(baocunxianzaideweizhi))
                {
                    e.Result.CopyTo(文件流);
                }
            }
        }
    }
}
