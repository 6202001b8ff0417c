/*
 * Compares xt1系统's system queries with the framework's own answers. Screen gives the work area and
 * screen sizes, Cursor the mouse position, DriveInfo the fixed disks, Environment the machine name
 * and bitness, and the registry the extension values. The last test shows a desktop tip on the STA
 * helper and waits until it hides.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace mokuai.Tests
{
    public class 系统测试
    {
        [Fact]
        public void 工作区_屏幕和鼠标与Screen一致()
        {
            Rectangle 工作区 = Screen.PrimaryScreen.WorkingArea;
            // The two arrays pair each framework value with the matching helper in the order
            // width, height, top, bottom, left, right.
            Assert.Equal(new[] { 工作区.Width, 工作区.Height, 工作区.Top, 工作区.Bottom, 工作区.Left, 工作区.Right },
                new[] { xt1系统.qkd取宽度_工作区(), xt1系统.qgd取高度_工作区(), xt1系统.qdb取顶部_工作区(),
                        xt1系统.qdb取底部_工作区(), xt1系统.qzb取左边_工作区(), xt1系统.qyb取右边_工作区() });
            using (Form 窗口 = new Form())
            {
                Screen 屏幕 = Screen.FromControl(窗口);
                // true asks for the full bounds and false for the working area, both of the screen
                // that holds the form.
                Assert.Equal(屏幕.Bounds.Size, new Size(窗口.qpmkd取屏幕宽度(true), 窗口.qpmgd取屏幕高度(true)));
                Assert.Equal(屏幕.WorkingArea.Size, new Size(窗口.qpmkd取屏幕宽度(false), 窗口.qpmgd取屏幕高度(false)));
            }
            Cursor.Position = new Point(12, 34);
            Assert.Equal(new Point(12, 34), xt1系统.sbzb鼠标坐标);
        }

        [Fact]
        public void 硬盘盘符和总空间与DriveInfo一致()
        {
            DriveInfo[] 硬盘 = DriveInfo.GetDrives().Where(盘 => 盘.DriveType == DriveType.Fixed).ToArray();
            Assert.NotEmpty(硬盘);
            Assert.Equal(硬盘.Select(盘 => 盘.Name), xt1系统.qsyxtpf取所有硬盘盘符_移动硬盘会取_U盘不取(true));
            // false strips the trailing backslash and colon, so C:\ would become C.
            Assert.Equal(硬盘.Select(盘 => 盘.Name.TrimEnd('\\', ':')), xt1系统.qsyxtpf取所有硬盘盘符_移动硬盘会取_U盘不取(false));
            Assert.Equal(硬盘[0].TotalSize, xt1系统.qypzkj取硬盘总空间(硬盘[0].Name));
        }

        [Fact]
        public void 计算机名_系统版本和扩展名注册表值()
        {
            Assert.Equal(Environment.MachineName, xt1系统.qjsjm取计算机名());
            Assert.Equal(Environment.Is64BitOperatingSystem, xt1系统.sf64是否64位系统);
            Assert.False(xt1系统.sfxp是否xp系统);        // not Windows here (a 6.1 kernel is no Win7)
            Assert.False(xt1系统.sfWin7是否win7系统);
            // A random extension has no key, so the lookup is null before the key and its default
            // value are created.
            string 扩展名 = "." + Guid.NewGuid().ToString("N");
            Assert.Null(xt1系统.qkzmzzbz取扩展名注册表值(扩展名));
            Registry.ClassesRoot.CreateSubKey(扩展名).SetValue("", "测试文件");
            try
            {
                Assert.Equal("测试文件", xt1系统.qkzmzzbz取扩展名注册表值(扩展名));
            }
            finally
            {
                // The key is removed in finally, so a failing assertion still leaves no key
                // behind.
                Registry.ClassesRoot.DeleteSubKeyTree(扩展名);
            }
        }

        [Fact]
        public void 桌面提示文字显示后到时消失()
        {
            界面.STA(() =>
            {
                xt1系统.zmtswz桌面提示文字("提示一下", Color.Blue, 20, 3);
                // The tip is found as the only open form whose single control shows the text;
                // Single fails if there is none or more than one.
                Form 提示 = Application.OpenForms.Cast<Form>().Single(窗口 => 窗口.Controls.Count == 1 && 窗口.Controls[0].Text == "提示一下");
                Assert.True(提示.Visible);
                Assert.Equal(Color.Blue, 提示.Controls[0].ForeColor);
                // The wait result is asserted, so a tip that never hides fails the test.
                Assert.True(界面.等待(() => !提示.Visible));
            });
        }
    }
}
