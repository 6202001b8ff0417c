/*
 * Pops a label's menu up when the pointer enters the label. Entering a hooked label puts the label,
 * form and menu it was hooked with into shared static fields, which the placing handler reads.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace mokuai
{
    public static class kjbq标签
    {
        private static Label 当前标签;
        private static ContextMenuStrip 当前菜单;
        private static Form 当前窗口;

        public static void yrxscd移入显示菜单(this Label 标签, Form this窗口, ContextMenuStrip 弹出菜单)
        {
            标签.MouseEnter += delegate (object sender, EventArgs e)
            {
                当前标签 = 标签;
                当前窗口 = this窗口;
                当前菜单 = 弹出菜单;
                移入时显示菜单(sender, e);
            };
        }

        private static void 移入时显示菜单(object sender, EventArgs e)
        {
            // The form's client area on screen, and the label within it through any panels.
            Point 窗口位置 = 当前窗口.PointToScreen(Point.Empty);
            Point 标签位置 = 当前窗口.PointToClient(当前标签.PointToScreen(Point.Empty));
            // The menu is placed by adding those and half the label's size, e.g. client area at
            // (104,76), label (20,10), size 80×20 gives (164,96).
            当前菜单.Show(窗口位置.X + 标签位置.X + 当前标签.Width / 2, 窗口位置.Y + 标签位置.Y + 当前标签.Height / 2);
        }
    }
}
