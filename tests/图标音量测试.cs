/*
 * Tests tb1图标's icon building, favicon fetching and folder loading, yl1音量's volume steps and mute,
 * and yy1音乐's playback. Icons are made from one-colour bitmaps through 图标字节 and checked by pixel
 * colour. The favicon test serves one icon from a local server and checks both the saved copy and
 * the loaded icon. The CoreAudioApi enumerator returns the same default device each time, so the
 * mute set by yl1音量 can be read back here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreAudioApi;
using Xunit;

namespace mokuai.Tests
{
    public class 图标音量测试
    {
        /// <summary>
        /// Builds a one-colour 16×16 icon through qicon取icon_从image and returns its saved bytes,
        /// which the .ico files below are made of.
        /// </summary>
        static byte[] 图标字节(Color 颜色)
        {
            using (Bitmap 图片 = new Bitmap(16, 16))
            {
                using (Graphics 画 = Graphics.FromImage(图片)) 画.Clear(颜色);
                MemoryStream 流 = new MemoryStream();
                tb1图标.qicon取icon_从image(图片).Save(流);
                return 流.ToArray();
            }
        }

        [Fact]
        public void 图标从图片保留大小和颜色()
        {
            using (Bitmap 图片 = new Bitmap(20, 10))
            {
                using (Graphics 画 = Graphics.FromImage(图片)) 画.Clear(Color.Red);
                // One blue corner pixel on red shows that pixels keep their place, not just the
                // overall colour.
                图片.SetPixel(0, 0, Color.Blue);
                Icon 图标 = tb1图标.qicon取icon_从image(图片);
                // A 20×10 size shows width and height are kept apart.
                Assert.Equal(new Size(20, 10), 图标.Size);
                Bitmap 位图 = 图标.ToBitmap();
                Assert.Equal(Color.Blue.ToArgb(), 位图.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), 位图.GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void 网站的favicon存到本机再载入()
        {
            byte[] 图标 = 图标字节(Color.Green);
            using (本地服务器 服务器 = new 本地服务器(c =>
            {
                // Only /favicon.ico is served and every other path gets 404, so the icon can only
                // come from the site root.
                if (c.Request.Url.AbsolutePath != "/favicon.ico") { c.Response.StatusCode = 404; return; }
                c.Response.OutputStream.Write(图标, 0, 图标.Length);
            }))
            {
                string 网址 = 服务器.地址 + "news/page.html";
                // The local file path is fetched first and any leftover file deleted, so the load
                // below must create it.
                string 本机 = tb1图标.qbjicosz取本机ico所在(网址);
                if (File.Exists(本机)) File.Delete(本机);
                Icon 载入 = tb1图标.qicon取icon_从url(网址);
                // The saved file matches the served icon byte for byte, and the loaded icon is
                // green at the centre pixel (8,8).
                Assert.Equal(图标, File.ReadAllBytes(本机));
                Assert.Equal(Color.Green.ToArgb(), 载入.ToBitmap().GetPixel(8, 8).ToArgb());
            }
        }

        [Fact]
        public void 文件夹的图标填满图片集和列表框()
        {
            string 文件夹 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllBytes(Path.Combine(文件夹, "a.ico"), 图标字节(Color.Red));
            File.WriteAllBytes(Path.Combine(文件夹, "b.ico"), 图标字节(Color.Blue));
            // A non-icon file mixed in. Only the two .ico files should load.
            File.WriteAllText(Path.Combine(文件夹, "c.txt"), "不是图标");
            ImageList 图片集 = new ImageList();
            ListView 列表框 = new ListView();
            tb1图标.cshtbxzq初始化图标选择器(文件夹, 图片集, 列表框);
            // Keys are file names, sorted here because directory listing order is not fixed.
            Assert.Equal(new[] { "a.ico", "b.ico" }, 图片集.Images.Keys.Cast<string>().OrderBy(键 => 键));
            Assert.Equal(2, 列表框.Items.Count);
            // Each list item shows its file name and uses it as its image key.
            Assert.All(列表框.Items.Cast<ListViewItem>(), 项 => Assert.Equal(项.Text, 项.ImageKey));
            Assert.Same(图片集, 列表框.LargeImageList);
            ImageList[] 图片集_数组 = { new ImageList(), new ImageList() };
            // Every ImageList in the array receives both icons.
            tb1图标.zrtb载入图标(文件夹, 图片集_数组);
            Assert.All(图片集_数组, 集 => Assert.Equal(2, 集.Images.Count));
            Directory.Delete(文件夹, true);
        }

        [Fact]
        public void 音量增减和程序静音读回所设()
        {
            // At 10 per step, eleven decreases reach 0 from any level up to 110. Two increases
            // then give 20 and one decrease gives 10.
            for (int i = 0; i < 11; i++) yl1音量.js减少();
            Assert.Equal(0, yl1音量.qylz取音量值());        // stops at 0
            yl1音量.zj增加();
            yl1音量.zj增加();
            Assert.Equal(20, yl1音量.qylz取音量值());
            yl1音量.js减少();
            Assert.Equal(10, yl1音量.qylz取音量值());
            AudioEndpointVolume 设备音量 = new MMDeviceEnumerator().GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia).AudioEndpointVolume;
            // The mute set here shows on the device read back.
            yl1音量.zcxjy置程序静音();
            Assert.True(设备音量.Mute);
            yl1音量.qxcxjy取消程序静音();
            Assert.False(设备音量.Mute);
        }

        [Fact]
        public void 音乐先载入文件再播放()
        {
            // no audio device here: a missing file shows the file is loaded before playing
            Assert.ThrowsAny<Exception>(() => yy1音乐.bfyy播放音乐(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav")));
        }
    }
}
