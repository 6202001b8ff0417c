/*
 * Extension methods that convert between a packed ARGB integer and a System.Drawing.Color, in both
 * directions.
 */
using System.Windows.Forms;
using Microsoft.JScript;
using System.Drawing;
using Microsoft.JScript.Vsa;
using System.Runtime.CompilerServices;
namespace mokuai
{
    public static class ys1颜色
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Color dys到颜色(this int 色值)
        {
            // The int is read as 0xAARRGGBB, so -16777216 (0xFF000000) gives opaque black.
            return Color.FromArgb(色值);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int dzs到整数_颜色(this System.Drawing.Color 颜色)
        {
            // ToArgb reverses FromArgb, so converting a colour to an int and back yields the same
            // ARGB components.
            return 颜色.ToArgb();
        }
    }
}
