using AdServer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// zzs1赞助商: prices, local ads, online ads from the ad stand-in, clicks.
    /// </summary>
    public class 赞助商测试
    {
        readonly string 目录 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        static Color 颜色(PictureBox 图片框)
        {
            return ((Bitmap)图片框.Image).GetPixel(0, 0);
        }

        /// <summary>Local ads: one picture file per colour, links 链接.</summary>
        void 本地广告(Color[] 颜色组, params string[] 链接)
        {
            zzs1赞助商.picurl_本地 = new List<string>();
            zzs1赞助商.piclink_本地 = new List<string>(链接);
            foreach (Color 色 in 颜色组)
                using (Bitmap 图 = new Bitmap(4, 4))
                {
                    using (Graphics 画 = Graphics.FromImage(图)) 画.Clear(色);
                    zzs1赞助商.picurl_本地.Add(Path.Combine(目录, 色.Name + ".png"));
                    图.Save(zzs1赞助商.picurl_本地.Last(), ImageFormat.Png);
                }
        }

        [Fact]
        public void 本地定价_2行3列_逐格递减到最低价()
        {
            zzs1赞助商.qsjg起始价格_本地 = 100;
            zzs1赞助商.djl递减量_本地 = 30;
            zzs1赞助商.zdj最低价_本地 = 20;
            zzs1赞助商.dj定价_本地(2, 3);
            Assert.Equal(new[] { 100, 70, 40, 20, 20, 20 }, zzs1赞助商.jgsz价格数组);
            Assert.Equal(3, zzs1赞助商.ls列数);
        }

        [Fact]
        public void 本地广告_三个各在其位_显示各自图片()
        {
            Color[] 颜色组 = { Color.Red, Color.Lime, Color.Blue };
            本地广告(颜色组, "http://甲/", "http://乙/", "http://丙/");
            zzs1赞助商.ls列数 = 2;
            using (Form 窗口 = new Form())
            {
                Panel 容器 = new Panel();
                窗口.Controls.Add(容器);
                zzs1赞助商.tjbdgg添加本地广告_直读(窗口, 容器, 40, 30, 5, 6, 2);
                PictureBox[] 图片框 = 容器.Controls.OfType<PictureBox>().ToArray();
                Assert.Equal(new[] { new Point(5, 6), new Point(47, 6), new Point(5, 38) }, 图片框.Select(框 => 框.Location));
                Assert.Equal(颜色组.Select(c => c.ToArgb()), 图片框.Select(框 => 颜色(框).ToArgb()));
                Assert.Equal(zzs1赞助商.piclink_本地, 图片框.Select(框 => 框.Tag));
            }
        }

        [Fact]
        public void 在线广告_读自广告服务_不重复_在线定价()
        {
            using (广告服务器 服务器 = new 广告服务器(90, 20, 40,
                new[] { "甲", "http://甲/", "2030-01-01" }, new[] { "乙", "http://乙/", "2030-01-01" },
                new[] { "甲", "http://甲/", "2030-01-01" }, new[] { "丙", "http://丙/", "2030-01-01" }))
            using (Form 窗口 = new Form())
            {
                认证测程序工作目录之上.设置参数("广告数据地址", 服务器.地址);
                zzs1赞助商.dqggsj读取广告数据();
                Assert.True(界面.等待(() => !zzs1赞助商.zztjgg正在添加广告));
                Assert.True(zzs1赞助商.sfcgtjgg是否成功添加广告);
                zzs1赞助商.dj定价_在线(2, 2);
                Assert.Equal(new[] { 90, 70, 50, 40 }, zzs1赞助商.jgsz价格数组);

                Panel 容器 = new Panel();
                窗口.Controls.Add(容器);
                zzs1赞助商.tjzxgg添加在线广告_直读_不重复(窗口, 容器, 40, 30, 0, 0, 0);
                PictureBox[] 图片框 = 容器.Controls.OfType<PictureBox>().ToArray();
                Assert.Equal(new[] { "http://甲/", "http://乙/", "http://丙/" }, 图片框.Select(框 => 框.Tag));
                Assert.Equal(广告服务器.颜色("丙").ToArgb(), 颜色(图片框[2]).ToArgb());
                Assert.Equal(new Point(0, 30), 图片框[2].Location);
            }
        }

        [Fact]
        public void 点击广告_打开它的链接()
        {
            // Links here are scripts (Mono has no browser for an address): each notes its name when opened.
            string 记录 = Path.Combine(目录, "打开了");
            string[] 链接 = new[] { "甲", "乙" }.Select(名 => 下载测试.可执行(Path.Combine(目录, 名), 下载测试.脚本(记录, 名))).ToArray();
            本地广告(new[] { Color.Red, Color.Blue }, 链接);
            zzs1赞助商.ggtpk广告图片框 = new List<PictureBox>();
            Panel 容器 = new Panel();
            zzs1赞助商.tjbdgg添加本地广告_直读(null, 容器, 10, 10, 0, 0, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(容器.Controls[1], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0) });
            Assert.True(界面.等待(() => File.Exists(记录)));
            Assert.True(界面.等待(() => File.ReadAllText(记录).Trim() == "乙"));
            Assert.Equal(1, zzs1赞助商.djsy点击索引);
        }
    }
}
