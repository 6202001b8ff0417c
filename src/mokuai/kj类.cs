/*
 * Mouse actions on the screen through user32: a left click at a point, the pointer first jittered by
 * a pixel so the page under it sees a move before the click.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace mokuai
{
    public static class kj类
    {
        [DllImport("user32.dll")]
        static extern bool SetCursorPos(int x, int y);
        [DllImport("user32.dll")]
        static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        const int 左键按下 = 0x0002;
        const int 左键弹起 = 0x0004;

        public static void Dj点击_鼠标左键抖动(Point 位置)
        {
            SetCursorPos(位置.X + 1, 位置.Y + 1);
            Thread.Sleep(10);
            SetCursorPos(位置.X, 位置.Y);
            mouse_event(左键按下, 0, 0, 0, 0);
            mouse_event(左键弹起, 0, 0, 0, 0);
        }
    }
}
