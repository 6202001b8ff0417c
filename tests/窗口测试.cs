/*
 * Exercises ck1窗口 and its extension methods on fixed handle values. Each test first sets state on
 * a handle, such as its title, rectangle, focus, minimised state or visibility, through one helper
 * and then reads it back through others. Every assertion therefore depends on the setter having
 * run earlier in the same method. Each test uses its own handle values. Two tests add real
 * WinForms objects: a Form for the occlusion checks, and the clipboard on an STA thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// ck1窗口 on the Win32 stand-in, which knows a handle only by what was set through it.
    /// </summary>
    public class 窗口测试
    {
        [Fact]
        public void 标题_置了再取_按标题找到_关闭后找不到()
        {
            IntPtr 窗口 = (IntPtr)0x7101;
            ck1窗口.zbt置标题(窗口, "窗口测试甲");
            Assert.Equal("窗口测试甲", ck1窗口.qbt取标题(窗口).ToString());
            // The same handle is found by its title through three different lookups, one of them
            // as a child of handle 0x7100.
            Assert.Equal(窗口, ck1窗口.qckjb取窗口句柄("窗口测试甲"));
            Assert.Equal(窗口, ck1窗口.qckjb取窗口句柄_null参数传不了("窗口测试甲"));
            Assert.Equal(窗口, ck1窗口.qkjjb取控件句柄((IntPtr)0x7100, "窗口测试甲"));
            Assert.Equal(IntPtr.Zero, ck1窗口.qckjb取窗口句柄("窗口测试甲", "Notepad"));   // no class is known
            Assert.Equal("", 窗口.qlm取类名());
            Assert.Equal(窗口, ck1窗口.qckjb取窗口句柄_父窗口(窗口));                     // no parent
            // Closing drops the title, so the title lookup afterwards yields IntPtr.Zero.
            ck1窗口.gb关闭(窗口);
            Assert.Equal(IntPtr.Zero, ck1窗口.qckjb取窗口句柄("窗口测试甲"));
        }

        [Fact]
        public void 进程_句柄的进程号名字与归属()
        {
            IntPtr 窗口 = (IntPtr)0x7201;
            Process 本进程 = Process.GetCurrentProcess();
            // These handles map to the current process, so its Id and ProcessName are the expected
            // answers.
            Assert.Equal(本进程.Id, 窗口.qckpid取窗口PID());
            Assert.Equal(本进程.ProcessName, 窗口.qjcm取进程名());
            // The overloads take candidate names. A matching candidate returns the name and no
            // match returns null. An upper-cased name still counts as belonging, so that
            // comparison ignores case.
            Assert.Equal(本进程.ProcessName, 窗口.qjcm取进程名("别的", 本进程.ProcessName));
            Assert.Null(窗口.qjcm取进程名("别的"));
            Assert.True(窗口.sfsyjc是否属于进程("别的", 本进程.ProcessName.ToUpper()));
            Assert.False(窗口.sfsyjc是否属于进程("别的"));
        }

        [Fact]
        public void 矩形_置顶切换_最小化后还原()
        {
            IntPtr 窗口 = (IntPtr)0x7301;
            // Position 100,50 with size 800x600 gives right = 100 + 800 = 900 and bottom = 50 +
            // 600 = 650, which the next assertion checks.
            ck1窗口.SetWindowPos(窗口, 0, 100, 50, 800, 600, 0);
            ck1窗口.矩形区域 矩形;
            Assert.NotEqual(IntPtr.Zero, ck1窗口.qckjxqy取窗口矩形区域(窗口, out 矩形));
            Assert.Equal(new[] { 100, 50, 900, 650 }, new[] { 矩形.Left, 矩形.Top, 矩形.Right, 矩形.Bottom });
            // The topmost toggle acts on the foreground window, so focus is set first. Two calls
            // turn topmost on and then off again.
            ck1窗口.zjd置焦点(窗口);
            ck1窗口.zdqdck置顶前端窗口_已置顶取消();
            Assert.True(ck1窗口.sfzd是否置顶(窗口));
            ck1窗口.zdqdck置顶前端窗口_已置顶取消();
            Assert.False(ck1窗口.sfzd是否置顶(窗口));
            ck1窗口.zxh最小化(窗口);
            Assert.True(窗口.sfzxh是否最小化());
            // Setting focus again restores the minimised window.
            ck1窗口.zjd置焦点(窗口);
            Assert.False(窗口.sfzxh是否最小化());
        }

        [Fact]
        public void 前台_焦点_顶层_遮挡()
        {
            using (Form 窗体 = new Form())
            {
                IntPtr 窗口 = (IntPtr)0x7401;
                ck1窗口.zjd置焦点(窗口);
                // After zjd置焦点 the handle is reported as active, foreground and top, and the
                // desktop is not the active window.
                Assert.Equal(窗口, ck1窗口.qckjbjh取窗口句柄_激活_桌面不为0());
                Assert.Equal(窗口, ck1窗口.qckjbjh取窗口句柄_激活_桌面为0_判断进程有问题_视频全屏居然也为0());   // not explorer's
                Assert.False(ck1窗口.sfjhzm是否激活桌面());
                Assert.Equal(窗口, ck1窗口.qckjbdc取窗口句柄_顶层_问题());
                Assert.Equal(窗口, ck1窗口.GetGuiThreadInfo(窗口).Value.hwndFocus);
                // Setting input focus returns the newly focused handle, compared here with its
                // number.
                Assert.Equal(0x7402, ck1窗口.zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点((IntPtr)0x7402));
                // Both checks stay false until focus moves to the real form's own handle.
                Assert.False(窗体.sfwzd是否无遮挡());
                Assert.False(窗体.sfdc是否顶层_有问题());
                ck1窗口.zjd置焦点(窗体.Handle);
                Assert.True(窗体.sfwzd是否无遮挡());
                Assert.True(窗体.sfdc是否顶层_有问题());
            }
        }

        [Fact]
        public void 发送文本到焦点_各种方式()
        {
            IntPtr 窗口 = (IntPtr)0x7501;
            ck1窗口.zjd置焦点(窗口);
            // fswb发送文本 replaces the focused window's text, while the three fswbdjd variants
            // append. The title therefore ends as 你好 + ，世界 + ! + ?.
            ck1窗口.fswb发送文本("旧的");
            ck1窗口.fswb发送文本("你好");                          // replaces
            ck1窗口.fswbdjd发送文本到焦点_游戏输不了("，世界");      // typed
            ck1窗口.fswbdjd发送文本到焦点_测试_追加模式("!");
            ck1窗口.fswbdjd发送文本到焦点_中文乱码("?");
            Assert.Equal("你好，世界!?", ck1窗口.qbt取标题(窗口).ToString());
            // Clipboard calls need an STA thread, hence the wrapper.
            界面.STA(() =>
            {
                Clipboard.SetText("原来的");
                // Draining the record first leaves only the keystrokes of the next call.
                键盘记录.取出();
                ck1窗口.fswbdjd发送文本到焦点_utf8_全角_奇数加空格("中", (byte)Keys.V, (int)jp1键盘.KeyModifiers.Ctrl);
                // The text is pasted with the modifier and key given: 17 and then 86 (Keys.V) go
                // down, and they come back in reverse order as negated codes.
                Assert.Equal(new[] { 17, 86, -86, -17 }, 键盘记录.取出());
                Assert.Equal("中 ", Clipboard.GetText());             // 3 UTF-8 bytes: a space added
                // 中文 is 6 UTF-8 bytes, an even count, so no space is added.
                ck1窗口.fswbdjd发送文本到焦点_utf8_全角_奇数加空格("中文", (byte)Keys.V, 2);
                Assert.Equal("中文", Clipboard.GetText());
                // With the trailing true, ab is sent but the clipboard ends holding its earlier
                // 中文.
                ck1窗口.fswbdjd发送文本到焦点_utf8_全角_奇数加空格("ab", (byte)Keys.V, 2, true);
                Assert.Equal("中文", Clipboard.GetText());             // put back
            });
        }

        [Fact]
        public void 点击控件_先激活父窗口_没有控件时结束所给进程()
        {
            ck1窗口.zbt置标题((IntPtr)0x7601, "确定");
            // Even though the control is found, the click first makes the parent the foreground
            // window.
            ck1窗口.djkj点击控件((IntPtr)0x7600, "确定", null, false);
            Assert.Equal((IntPtr)0x7600, ck1窗口.GetForegroundWindow());
            // A copy of /bin/sleep under a random name gives a process whose file name can be
            // passed to the helper.
            string 程序 = Path.Combine(Path.GetTempPath(), "djkj" + Guid.NewGuid().ToString("N").Substring(0, 6));
            File.Copy("/bin/sleep", 程序);
            using (Process 进程 = Process.Start(程序, "30"))
            {
                // The control is absent, so the helper ends the named process. WaitForExit(5000)
                // passes only if that happens long before the 30-second sleep finishes.
                ck1窗口.djkj点击控件((IntPtr)0x7600, "没有这个按钮", Path.GetFileName(程序));
                Assert.True(进程.WaitForExit(5000));
            }
            File.Delete(程序);
        }

        [Fact]
        public void 显示隐藏_按句柄隐藏后不可见_再显示可见()
        {
            IntPtr 窗口 = (IntPtr)0x7701;
            // Hiding by handle makes the visibility query false, and showing it again makes it
            // true.
            ck1窗口.xsyc显示隐藏_api(窗口, false);
            Assert.False(ck1窗口.sfkj是否可见(窗口));
            ck1窗口.xsyc显示隐藏_api(窗口, true);
            Assert.True(ck1窗口.sfkj是否可见(窗口));
        }
    }
}
