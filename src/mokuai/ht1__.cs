/*
 * Drawing calls are grouped as extension methods, and most come in pairs: one on PictureBox and
 * one on Control. The receiver's compile-time type picks the overload. Beside the candlestick
 * routine sit three private numeric helpers, and one static bitmap is shared by every caller.
 */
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

        }


        /// <summary>
        /// 控件绘制矩阵
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxm矩形面(this Control 控件, Color 颜色, int x, int y, int 宽, int 高)
        {

        }




        /// <summary>
        /// A variable typed PictureBox binds to this overload because PictureBox derives from
        /// Control; a Control-typed variable holding a PictureBox still binds to the Control
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxk矩形框(this PictureBox 图片框, Color 颜色, float 粗细, int x, int y, int 宽, int 高)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jxk矩形框(this Control 控件, Color 颜色, float 粗细, int x, int y, int 宽, int 高)
        {
        }




        /// <summary>
        /// NoInlining here, as on every method, stops the JIT from inlining the call, so each call
        /// keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void kxtK线图(this PictureBox 图片框, List<K线数据> K线数据序列, int 一K索引, int 间隔, int 半柱宽, int 预测天数)
        {

        }



        /// <summary>
        /// Private, so it can only be called from within this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int 换算高度(int 值, double 下限, double 上限, double 高度)
        {
            return default(int);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double 区间数值甲(List<K线数据> 货币对_数组, int 起点, int 终点)
        {
            return default(double);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double 区间数值乙(List<K线数据> 货币对_数组, int 起点, int 终点)
        {
            return default(double);
        }

        /// <summary>
        /// 画线
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zx直线(this PictureBox 图片框, Color 颜色, float 粗细, Point a点, Point b点)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zx直线(this Control 控件, Color 颜色, float 粗细, Point a点, Point b点)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void kjzx控件直线(this Control 控件, Color 颜色, float 粗细, Point a点, Point b点)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qcbj清除背景(this Control 控件)
        {
        }
        static ht1绘图()
        {

            wt位图 = new Bitmap(100, 100);
        }
    }

}
