/*
 * Stand-in for the ad service that zzs1赞助商.dqggsj读取广告数据 reads. On 127.0.0.1 only, it serves at
 * its address the plain ad data: a line "起始价格<TAB>递减量<TAB>最低价", then per ad a line
 * "图片地址<TAB>链接<TAB>到期时间<TAB>图片标志"; each picture address is <address><图片标志>.png, a
 * small PNG in one colour drawn from the mark (颜色 tells which).
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AdServer
{
    public sealed class 广告服务器 : IDisposable
    {
        public readonly string 地址;
        readonly HttpListener 监听 = new HttpListener();
        readonly string 数据;

        /// <param name="广告">each ad as { 图片标志, 链接, 到期时间 }; a mark may come more than once</param>
        public 广告服务器(int 起始价格, int 递减量, int 最低价, params string[][] 广告)
        {
            TcpListener 探 = new TcpListener(IPAddress.Loopback, 0);
            探.Start();
            地址 = "http://127.0.0.1:" + ((IPEndPoint)探.LocalEndpoint).Port + "/";
            探.Stop();
            数据 = 起始价格 + "\t" + 递减量 + "\t" + 最低价 + "\n";
            foreach (string[] 条 in 广告)
                数据 += 地址 + 条[0] + ".png\t" + 条[1] + "\t" + 条[2] + "\t" + 条[0] + "\n";
            监听.Prefixes.Add(地址);
            监听.Start();
            new Thread(() =>
            {
                while (监听.IsListening)
                {
                    try { 应答(监听.GetContext()); } catch { }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The colour of the picture served for 图片标志.</summary>
        public static Color 颜色(string 图片标志)
        {
            return Color.FromArgb(unchecked((int)0xFF000000) | (图片标志.GetHashCode() & 0xFFFFFF));
        }

        void 应答(HttpListenerContext 上下文)
        {
            string 路径 = Uri.UnescapeDataString(上下文.Request.Url.AbsolutePath.TrimStart('/'));
            byte[] 字节 = Encoding.UTF8.GetBytes(数据);
            if (路径.EndsWith(".png"))
            {
                using (Bitmap 图 = new Bitmap(4, 4))
                using (MemoryStream 流 = new MemoryStream())
                {
                    using (Graphics 画 = Graphics.FromImage(图)) 画.Clear(颜色(路径.Substring(0, 路径.Length - 4)));
                    图.Save(流, ImageFormat.Png);
                    字节 = 流.ToArray();
                }
            }
            上下文.Response.KeepAlive = false;
            上下文.Response.ContentLength64 = 字节.Length;
            上下文.Response.OutputStream.Write(字节, 0, 字节.Length);
            上下文.Response.Close();
        }

        public void Dispose()
        {
            监听.Close();
        }
    }
}
