/*
 * Draws with ht1绘图's extension methods on a PictureBox and on a shown Panel, then checks pixel
 * colours. The PictureBox is read from its Image, while the Panel is read by copying the screen
 * area under it. The K-line test also calls two private static range methods by reflection and
 * draws candles onto a 100x101 bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 办公室超神必备软件;

namespace mokuai.Tests
{
    /// <summary>
    /// ht1绘图: what is drawn is read back from the picture (or from the screen for a control).
    /// </summary>
    public class 绘图测试
    {
        /// <summary>
        /// Colours are compared by ToArgb because Color equality also compares the known-colour
        /// name, so Color.Red and a read-back red pixel would not be equal.
        /// </summary>
        static bool 是(Bitmap 图, int x, int y, Color 颜色) => 图.GetPixel(x, y).ToArgb() == 颜色.ToArgb();

        [Fact]
        public void 图片框_矩形_直线_清除()
        {
            PictureBox 图片框 = new PictureBox { BackColor = Color.White };
            图片框.jxm矩形面(Color.Red, 10, 10, 20, 20);
            // The shared wt位图 bitmap becomes the box's Image, so later drawing and clearing show
            // up on the same bitmap.
            Assert.Same(ht1绘图.wt位图, 图片框.Image);
            图片框.jxk矩形框(Color.Blue, 1, 40, 10, 20, 20);
            图片框.zx直线(Color.Lime, 1, new Point(0, 50), new Point(99, 50));
            Bitmap 图 = (Bitmap)图片框.Image;
            // A filled rectangle at 10,10 sized 20 covers 10..29, so 29 is inside while 9 and 30
            // are outside.
            Assert.True(是(图, 15, 15, Color.Red) && 是(图, 29, 29, Color.Red));
            Assert.False(是(图, 9, 15, Color.Red) || 是(图, 30, 15, Color.Red));
            // The frame at 40,10 sized 20 with pen width 1 draws edges at x 40 and x 60 = 40 + 20,
            // and leaves the centre at 50 empty.
            Assert.True(是(图, 40, 20, Color.Blue) && 是(图, 60, 20, Color.Blue) && !是(图, 50, 20, Color.Blue));
            Assert.True(是(图, 70, 50, Color.Lime) && !是(图, 70, 51, Color.Lime));
            图片框.qcbj清除背景();
            Assert.True(是(图, 15, 15, Color.White) && 是(图, 70, 50, Color.White));
        }

        [Fact]
        public void 控件_矩形_直线_清除()
        {
            using (Form 窗口 = new Form { Width = 200, Height = 200 })
            {
                Panel 面板 = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
                窗口.Controls.Add(面板);
                窗口.Show();
                // Refresh paints the panel now, so its white background is on screen before the
                // shapes go over it.
                面板.Refresh();
                面板.jxm矩形面(Color.Red, 10, 10, 20, 20);
                面板.jxk矩形框(Color.Blue, 1, 40, 10, 20, 20);
                面板.kjzx控件直线(Color.Lime, 1, new Point(0, 50), new Point(99, 50));
                Func<Bitmap> 截屏 = () =>
                {
                    Bitmap 屏 = new Bitmap(100, 100);
                    // Copies the 100x100 screen area that starts at the panel's top-left corner.
                    using (Graphics 画布 = Graphics.FromImage(屏)) 画布.CopyFromScreen(面板.PointToScreen(Point.Empty), Point.Empty, 屏.Size);
                    return 屏;
                };
                Bitmap 图 = 截屏();
                Assert.True(是(图, 15, 15, Color.Red) && !是(图, 9, 15, Color.Red));
                Assert.True(是(图, 40, 20, Color.Blue) && !是(图, 50, 20, Color.Blue));
                Assert.True(是(图, 70, 50, Color.Lime));
                面板.qcbj清除背景();
                Assert.True(是(截屏(), 15, 15, Color.White));
            }
        }

        [Fact]
        public void K线图()
        {
            List<K线数据> 序列 = new List<K线数据>
            {
                new K线数据 { kp开盘 = 500, zg最高 = 1000, zd最低 = -900, sp收盘 = 600 },
                new K线数据 { kp开盘 = 20, zg最高 = 80, zd最低 = 10, sp收盘 = 60 },
                new K线数据 { kp开盘 = 70, zg最高 = 100, zd最低 = 0, sp收盘 = 30 },
            };
            // Invokes a private static method by name with the series and the arguments 1 and 2,
            // and returns its double.
            Func<string, double> 区间 = 名 => (double)typeof(ht1绘图).GetMethod(名, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 序列, 1, 2 });
            // Over candles 1 and 2 the highs are 80 and 100 and the lows are 10 and 0, giving 100
            // and 0. Candle 0's 1000 and -900 are outside the range.
            Assert.Equal(100, 区间("区间数值甲"));
            Assert.Equal(0, 区间("区间数值乙"));

            // from candle 1 on, 20 px apart, bodies 7 px wide; prices 0..100 over rows 100..0
            PictureBox 图片框 = new PictureBox { BackColor = Color.White, Image = new Bitmap(100, 101) };
            图片框.kxtK线图(序列, 1, 20, 3, 1);
            Bitmap 图 = (Bitmap)图片框.Image;
            // Candle 1 rises from 20 to 60 and is drawn red. Its body spans rows 40..80 (100 - 60
            // to 100 - 20) over x 0..6, and its wick spans rows 20..90 at x 3.
            Assert.True(是(图, 0, 40, Color.Red) && 是(图, 6, 80, Color.Red) && !是(图, 0, 39, Color.Red) && !是(图, 0, 81, Color.Red));
            Assert.True(是(图, 3, 20, Color.Red) && 是(图, 3, 90, Color.Red) && !是(图, 3, 19, Color.Red) && !是(图, 3, 91, Color.Red));
            // Candle 2 falls from 70 to 30 and is drawn green. Its body spans rows 30..70 over x
            // 20..26, and its wick runs from 100 to 0, covering rows 0..100 at x 23.
            Assert.True(是(图, 20, 30, Color.Green) && 是(图, 26, 70, Color.Green) && !是(图, 20, 29, Color.Green) && !是(图, 20, 71, Color.Green));
            Assert.True(是(图, 23, 0, Color.Green) && 是(图, 23, 100, Color.Green) && 是(图, 50, 50, Color.White));

            // 4 forecast days leave room for one candle only
            图片框.kxtK线图(序列, 1, 20, 3, 4);
            // The point x 20, row 50 lies in candle 2's body, so white there shows it was left
            // out, while candle 1's red remains.
            Assert.True(是(图, 20, 50, Color.White) && 是(图, 0, 80, Color.Red));
        }
    }
}
