/*
 * Downloads one remote file to a local path on the calling thread, reading the response in chunks
 * and writing each chunk to the file as it arrives. The download method keeps its progress in
 * shared fields and public properties that outside code can read while it runs. It starts a
 * one-second Windows Forms timer for the duration of the download. At the end it runs either the
 * completion callback or the failure callback, depending on whether the byte count matches the
 * advertised length; an error while copying closes both streams and runs the failure callback.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Runtime.CompilerServices;
namespace mokuai
{
    public class xz4下载
    {
        System.Windows.Forms.Timer dstTimer;
        long count;
        WebResponse webResponse;
        public System.Net.WebRequest 网络请求;
        long mlwjdx;
        long yxzwjdx;
        byte[] readBytes;
        public FileStream 文件流;
        private bool pd;
        bool IsNotRestart;
        public Stream netStream;
        wchsx无参函数型 xiazaiwancheng4;
        int pianyi;
        int dqxzsd1;
        private bool xzzt;
        private bool pdsfzc;
        long timez;
        /// <summary>
        /// Blocks until the stream is exhausted. Exceptions from creating the request or getting
        /// the response happen before the try block and reach the caller. After that, an exception
        /// closes the streams and runs the failure callback, if one is given. The in-progress
        /// callback, if given, runs after each chunk.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void sdjd速度进度_阻塞线程(string 文件所在网址/*远程资源的绝对网址*/, string 保存文件名_完整路径/*本地资源的绝对路径*/, wchsx无参函数型 下载完执行函数, wchsx无参函数型 下载中执行函数, wchsx无参函数型 下载失败执行函数)
        {
            xiazaiwancheng4 = 下载完执行函数;
            网络请求
                = WebRequest.Create(文件所在网址);
            webResponse = 网络请求
                .GetResponse();
            // ContentLength is -1 when the server sends no length. In that case the loop below
            // never runs and the failure callback fires.
            long mlwj = webResponse.ContentLength;
            mlwjdx = mlwj;
            // The timer is disabled again at the end whether the copy succeeds or throws inside
            // the try block.
            dstTimer = new System.Windows.Forms.Timer()
            {
                Interval = 1000,
            };
            dstTimer.Tick += jsq计时器_Tick;
            timez = 0;
            dstTimer.Enabled = true;
            try
            {
                文件流 = new FileStream(保存文件名_完整路径, FileMode.Create);
                netStream = webResponse.GetResponseStream();
                count = 0;
                IsNotRestart = true;
                xzsd下载速度 = 0;
                xzjd下载进度 = 0;
                pdsfzc = true;
                // The loop stops when the expected byte total is reached or either flag is
                // cleared.
                while (count < mlwj && IsNotRestart && pdsfzc)
                {
                    //同步读取响应数据并写文件，一直写，直到文件写完或者速度慢
                    readBytes = new byte[2048];
                    // Each read requests at most 2048 bytes, and fewer only when the whole
                    // response is shorter than that.
                    int srd = webResponse.ContentLength > 2048 ? 2048 : (int)webResponse.ContentLength;
                    var yxzwjdx = netStream.Read(readBytes, 0, srd);
                    // A zero-byte read means the server closed the stream early. The byte count
                    // then falls short and the failure callback runs.
                    if (yxzwjdx == 0)
                    {
                        break;
                    }
                    文件流.Write(readBytes, 0, yxzwjdx);
                    count += yxzwjdx;
                    // Integer division truncates; after 5000 bytes this property holds 4.
                    this.yxzwjdx已下载文件大小_kb = (count / 1024);
                    xzsd下载速度 = 0;
                    // Progress is the percentage of the running total, as the timer gives it, and
                    // speed what it gained with this read.
                    if (xzjd下载进度 <= Convert.ToInt32(count * 100 / mlwj))
                    {
                        xzsd下载速度 = Convert.ToInt32(count * 100 / mlwj) - xzjd下载进度;
                        xzjd下载进度 = Convert.ToInt32(count * 100 / mlwj);
                        pianyi = 0;
                        pdsfzc = true;
                        if (dqxzsd1 <= xzsd下载速度 || 1 < xzsd下载速度)
                        {
                            dqxzsd1 = xzjd下载进度;
                        }
                    }
                    if (下载中执行函数 != null) 下载中执行函数();
                }
                // Both streams are closed before either callback runs, so the callbacks can safely
                // open the saved file.
                IsNotRestart = false;
                pd = false;
                文件流.Close();
                netStream.Close();
                // For example, a 5000-byte response arrives as reads of 2048, 2048 and 904 bytes.
                // The total equals ContentLength, so the completion delegate stored earlier is
                // invoked.
                if (count == mlwj)
                {
                    xiazaiwancheng4();
                }
                //下载完毕
                else
                {
                    下载失败执行函数();
                }

            }
            catch
            {
                文件流?.Close();
                webResponse.Close();
                if (下载失败执行函数 != null) 下载失败执行函数();
            }
            dstTimer.Enabled = false;
        }
        /// <summary>
        /// Once a second: the percentage downloaded, and the speed in KB per second since the start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void jsq计时器_Tick(object sender, EventArgs e)
        {
            timez++;
            xzsd下载速度 = (int)(count / 1024 / timez);
            xzjd下载进度 = (int)(count * 100 / mlwjdx);
        }
        /// <summary>
        /// A WebClient's progress: the percentage, and the bytes that jsq计时器_Tick turns into speed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void xzjdgb下载进度改变(object sender, DownloadProgressChangedEventArgs e)
        {
            count = e.BytesReceived;
            mlwjdx = e.TotalBytesToReceive;
            xzjd下载进度 = e.ProgressPercentage;
        }
        public int xzsd下载速度 { get; set; }
        public int xzjd下载进度 { get; set; }
        public bool sfxzwb是否下载完毕 { get; set; }
        public bool sfxzwb是否下载完毕_单文件_静态 { get; set; }
        public long yxzwjdx已下载文件大小_kb { get; set; }
    }
}
