/*
 * Drawing calls are grouped as extension methods, and most come in pairs: one on PictureBox and
 * one on Control. The receiver's compile-time type picks the overload. Beside the candlestick
 * routine sit three private numeric helpers, and one static bitmap is shared by every caller.
 * On a PictureBox the drawing goes into its Image (wt位图 when it has none), so it stays; on a
 * Control it is painted on the control and goes with its next repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using 办公室超神必备软件;

namespace mokuai
{
    public static class ht1绘图
    {
        /// <summary>
        /// Publicly writable and shared by all callers; the static constructor sets it to a 100 by
        /// 100 pixel bitmap before any member of the class is first used.
        /// </summary>
        public static Bitmap wt位图;
        /// <summary>
        /// 图片框绘制矩形
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxm矩形面(this PictureBox 图片框, Color 颜色, int x, int y, int 宽, int 高)
        {
            画入图片(图片框, 画布 => 画布.FillRectangle(new SolidBrush(颜色), x, y, 宽, 高));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void 画入图片(PictureBox 图片框, Action<Graphics> 画法)
        {
            图片框.Image = 图片框.Image ?? wt位图;
            using (Graphics 画布 = Graphics.FromImage(图片框.Image)) 画法(画布);
            图片框.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void 画在控件(Control 控件, Action<Graphics> 画法)
        {
            using (Graphics 画布 = 控件.CreateGraphics()) 画法(画布);
        }


        /// <summary>
        /// 控件绘制矩阵
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxm矩形面(this Control 控件, Color 颜色, int x, int y, int 宽, int 高)
        {
            画在控件(控件, 画布 => 画布.FillRectangle(new SolidBrush(颜色), x, y, 宽, 高));
        }




        /// <summary>
        /// A variable typed PictureBox binds to this overload because PictureBox derives from
        /// Control; a Control-typed variable holding a PictureBox still binds to the Control
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxk矩形框(this PictureBox 图片框, Color 颜色, float 粗细, int x, int y, int 宽, int 高)
        {
            画入图片(图片框, 画布 => 画布.DrawRectangle(new Pen(颜色, 粗细), x, y, 宽, 高));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxk矩形框(this Control 控件, Color 颜色, float 粗细, int x, int y, int 宽, int 高)
        {
            画在控件(控件, 画布 => 画布.DrawRectangle(new Pen(颜色, 粗细), x, y, 宽, 高));
        }




        /// <summary>
        /// NoInlining here, as on every method, stops the JIT from inlining the call, so each call
        /// keeps its own stack frame.
        /// The picture is cleared and gets one candle every 间隔 pixels from 一K索引 on, as many as fit
        /// with 预测天数 slots left empty on the right; the prices span the picture's height from the
        /// lowest low to the highest high shown. A candle is a wick from high to low and a body
        /// 半柱宽 * 2 + 1 wide from open to close, red when it closes at or above its open, green below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void kxtK线图(this PictureBox 图片框, List<K线数据> K线数据序列, int 一K索引, int 间隔, int 半柱宽, int 预测天数)
        {
            画入图片(图片框, 画布 =>
            {
                int 高度 = 图片框.Image.Height - 1;
                int 终点 = Math.Min(K线数据序列.Count, 一K索引 + 图片框.Image.Width / 间隔 - 预测天数) - 1;
                double 上限 = 区间数值甲(K线数据序列, 一K索引, 终点), 下限 = 区间数值乙(K线数据序列, 一K索引, 终点);
                画布.Clear(图片框.BackColor);
                for (int i = 一K索引; i <= 终点; i++)
                {
                    K线数据 一K = K线数据序列[i];
                    Color 颜色 = 一K.sp收盘 >= 一K.kp开盘 ? Color.Red : Color.Green;
                    int x = (i - 一K索引) * 间隔 + 半柱宽;
                    int 顶 = 换算高度(Math.Max(一K.kp开盘, 一K.sp收盘), 下限, 上限, 高度);
                    int 底 = 换算高度(Math.Min(一K.kp开盘, 一K.sp收盘), 下限, 上限, 高度);
                    画布.DrawLine(new Pen(颜色), x, 换算高度(一K.zg最高, 下限, 上限, 高度), x, 换算高度(一K.zd最低, 下限, 上限, 高度));
                    画布.FillRectangle(new SolidBrush(颜色), x - 半柱宽, 顶, 半柱宽 * 2 + 1, 底 - 顶 + 1);
                }
            });
        }



        /// <summary>
        /// Private, so it can only be called from within this class.
        /// The pixel row of 值 when 上限 is row 0 and 下限 is row 高度.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int 换算高度(double 值, double 下限, double 上限, double 高度)
        {
            return (int)Math.Round((上限 - 值) / (上限 - 下限) * 高度);
        }


        /// <summary>
        /// The highest high from 起点 to 终点, both included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double 区间数值甲(List<K线数据> 货币对_数组, int 起点, int 终点)
        {
            double 最高 = double.MinValue;
            for (int i = 起点; i <= 终点; i++) 最高 = Math.Max(最高, 货币对_数组[i].zg最高);
            return 最高;
        }

        /// <summary>
        /// The lowest low from 起点 to 终点, both included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double 区间数值乙(List<K线数据> 货币对_数组, int 起点, int 终点)
        {
            double 最低 = double.MaxValue;
            for (int i = 起点; i <= 终点; i++) 最低 = Math.Min(最低, 货币对_数组[i].zd最低);
            return 最低;
        }

        /// <summary>
        /// 画线
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zx直线(this PictureBox 图片框, Color 颜色, float 粗细, Point a点, Point b点)
        {
            画入图片(图片框, 画布 => 画布.DrawLine(new Pen(颜色, 粗细), a点, b点));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zx直线(this Control 控件, Color 颜色, float 粗细, Point a点, Point b点)
        {
            画在控件(控件, 画布 => 画布.DrawLine(new Pen(颜色, 粗细), a点, b点));
        }


        /// <summary>
        /// The line painted on the control, as zx直线 does on a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void kjzx控件直线(this Control 控件, Color 颜色, float 粗细, Point a点, Point b点)
        {
            控件.zx直线(颜色, 粗细, a点, b点);
        }

        /// <summary>
        /// Fills a PictureBox's picture, or any other control's face, with the control's BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qcbj清除背景(this Control 控件)
        {
            if (控件 is PictureBox) 画入图片((PictureBox)控件, 画布 => 画布.Clear(控件.BackColor));
            else 画在控件(控件, 画布 => 画布.Clear(控件.BackColor));
        }
        static ht1绘图()
        {

            wt位图 = new Bitmap(100, 100);
        }
    }

}
