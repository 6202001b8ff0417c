/*
 * Remembers one label, form and menu in shared static fields and pops the menu up when the pointer
 * enters the label; each call overwrites them, so every hooked label uses the latest trio.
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
            当前标签 = 标签;
            当前窗口 = this窗口;
            当前菜单 = 弹出菜单;
            标签.MouseEnter += 移入时显示菜单;
        }

        private static void 移入时显示菜单(object sender, EventArgs e)
        {
            Point 窗口位置 = 当前窗口.Location;
            Point 标签位置 = 当前标签.Location;
            // The menu is placed by adding the form location, the label location and half the
            // label's size, e.g. form (100,50), label (20,10), size 80×20 gives (160,70).
            当前菜单.Show(窗口位置.X + 标签位置.X + 当前标签.Width / 2, 窗口位置.Y + 标签位置.Y + 当前标签.Height / 2);
        }
    }
}
