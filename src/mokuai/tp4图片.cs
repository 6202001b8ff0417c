/*
 * Downloads one web picture to a local file in the background, then shows it in a picture box. An
 * overload stores the box, URL and local path in fields and calls kssc开始下载, which starts a
 * WebClient download. Its completion handler calls xstp显示图片, which loads the file and sets the
 * box's Image on the UI thread. These fields hold one download's state, so an instance serves one
 * download at a time.
 */
#region  头文件...
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Media;
using System.Net;
using mokuai;
#endregion
namespace mokuai
{
    public class tp4图片
    {
        #region  Class Common Data Staitc API...
        public Image xzwdtp下载完的图片 { get; set; }
        string 图片所在本地;

        public string _图片所在本地 { get => 图片所在本地; set => 图片所在本地 = value; }
        #endregion  Class Common Data Staitc API...
        #region  Code Library Generated Methods...
        PictureBox 图片框;
        string url;
        string 错误原因;
        object 当前下载控件;
        #region  dwltpdtpk读网络图片到图片框_适应图片框_不阻塞......
        public void dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(PictureBox 图片框, String 网络图片所在, wchsx无参函数型 函数名)
        {
            this.图片框 = 图片框;
            // 函数名 is called once, here, to produce the local target path.
            this.图片所在本地 = 函数名();
            this.url = 网络图片所在;
            this.函数名 = 函数名;
            this.图片框.SizeMode = PictureBoxSizeMode.StretchImage;
            此事件在UI线程.Invoke(图片框, () => { 图片框.SizeMode = PictureBoxSizeMode.StretchImage; });
            kssc开始下载();
        }
        public void dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(PictureBox 图片框, String 网络图片所在)
        {
            this.图片框 = 图片框;
            this.url = 网络图片所在;
            this.图片框.SizeMode = PictureBoxSizeMode.StretchImage;
            // Without a path supplier, the target path comes from wj5文件.sk生成随机临时文件名_tjwj, which is
            // passed a .jpg suffix.
            图片所在本地 = wj5文件.sk生成随机临时文件名_tjwj(JALRILIX.at图片下载中_二进制文件数组, ".jpg");
            kssc开始下载();
        }
        #region  下载网络图片......
        #region  xzwc下载完成......
        /// <summary>
        /// xzwc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xzwc下载完成(object sender, AsyncCompletedEventArgs e)
        {
            // The download is over, so its WebClient is released.
            ((WebClient)sender).Dispose();
            // On error the message is kept in 错误原因, and the box is left unchanged.
            if (e.Error != null) { this.错误原因 = e.Error.Message; return; }
            if (e.Cancelled == true) { return; }
            xstp显示图片();
        }
        #endregion  xzwc下载完成......
        #region  kssc开始下载......
        /// <summary>
        /// kssc
        /// </summary>
        private void kssc开始下载()
        {
            WebClient 下载控件;
            下载控件 = new WebClient(); //实例化1个异步下载控件。
            this.当前下载控件 = 下载控件;
            // Cleared before the new download starts, so a read during the download cannot return
            // the previous picture.
            this.xzwdtp下载完的图片 = null;
            下载控件.DownloadFileCompleted += new AsyncCompletedEventHandler(xzwc下载完成);
            // Returns at once; an invalid url throws UriFormatException here, on the caller's
            // thread.
            下载控件.DownloadFileAsync(new Uri(this.url), this.图片所在本地);
        }
        #endregion  kssc开始下载......
        #region  xstp显示图片......
        /// <summary>
        /// xstp
        /// </summary>
        private void xstp显示图片()
        {
            // Returns silently when no box is set or the file was never written.
            if (this.图片框 == null || File.Exists(this.图片所在本地) == false) { return; }
            this.xzwdtp下载完的图片 = Image.FromFile(this.图片所在本地);
            // The completion event can arrive off the UI thread, so the assignment is marshalled
            // with BeginInvoke, which does not wait for it.
            if (this.图片框.InvokeRequired == true)
            {
                this.图片框.BeginInvoke((MethodInvoker)delegate { this.图片框.Image = this.xzwdtp下载完的图片; });
            }
            else { this.图片框.Image = this.xzwdtp下载完的图片; }
        }
        #endregion  xstp显示图片......
        #endregion  下载网络图片......
        #endregion  dwltpdtpk读网络图片到图片框_适应图片框_不阻塞......
        #endregion  Code Library Generated Methods...
        wchsx无参函数型 函数名;
        System.Windows.Forms.Form 窗口;
        public Form _this窗口 { get => 窗口; set => 窗口 = value; }
        static tp4图片() { }
    }
}
