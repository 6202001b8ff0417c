using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// The key events the Win32 stand-in was given.
    /// </summary>
    static class 键盘记录
    {
        [DllImport("libwin32.so")]
        static extern int 取出键盘事件(int[] 事件, int 最多);

        /// <summary>Those since the last call, in order: a key down is its code, a key up minus it.</summary>
        public static int[] 取出()
        {
            int[] 事件 = new int[1024];
            Array.Resize(ref 事件, 取出键盘事件(事件, 事件.Length));
            return 事件;
        }
    }

    public class 键盘测试
    {
        [Fact]
        public void 组合键_按下弹起的顺序()
        {
            键盘记录.取出();
            jp1键盘.mnaj模拟按键("ctrl+shift+a");
            Assert.Equal(new[] { 17, 16, 65, -65, -16, -17 }, 键盘记录.取出());
            jp1键盘.mnaj模拟按键("alt+F5");
            Assert.Equal(new[] { 18, 116, -116, -18 }, 键盘记录.取出());
            jp1键盘.mnaj模拟按键("ctrl+没有的键");
            Assert.Empty(键盘记录.取出());
            jp1键盘.mnaj模拟按键("ctrl+0");                 // a 0 key keeps its modifiers
            Assert.Equal(new[] { 17, 48, -48, -17 }, 键盘记录.取出());
            jp1键盘.mnaj模拟按键("right shift+a");          // no Windows key with it
            Assert.Equal(new[] { 16, 65, -65, -16 }, 键盘记录.取出());
        }

        [Fact]
        public void 批量注册_窗口标题选的id_再注销()
        {
            jp1键盘.yzcdrjidsz已注册的热键id数组 = new List<int>();
            jp1键盘.yzcdrjzsz已注册的热键值数组 = new List<int> { 1, 2 };   // two passes: the second finds them taken
            using (Form 窗口 = new Form { Text = "聊天快捷键网吧版" })
            {
                jp1键盘.plzcrj批量注册热键_从数组_10000内(窗口);
                Assert.Equal(new[] { 0, 1, 2 }, jp1键盘.yzcdrjidsz已注册的热键id数组);
                // through the registered-id list itself: every id is freed, the list stays
                jp1键盘.plzxrj批量注销热键_从数组_不清空数组(窗口, jp1键盘.yzcdrjidsz已注册的热键id数组);
                Assert.Equal(new[] { 0, 1, 2 }, jp1键盘.yzcdrjidsz已注册的热键id数组);
                jp1键盘.yzcdrjzsz已注册的热键值数组 = new List<int> { 1 };
                jp1键盘.plzcrj批量注册热键_从数组_10000内(窗口);
                Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, jp1键盘.yzcdrjidsz已注册的热键id数组);
            }
        }

        static DataGridView 快捷表(Form 窗口, Control 容器)
        {
            DataGridView 表 = new DataGridView();
            表.Columns.Add("键", "键");
            表.Columns.Add("话", "话");
            表.Rows.Add("ctrl+1", "早");
            表.Rows.Add("ctrl+2", "你好【{'6'-'15'}汉字字】，现在是【时间】");
            容器.Controls.Add(表);
            窗口.Show();
            return 表;
        }

        [Fact]
        public void 是否已注册_看当前行的热键()
        {
            jp1键盘.yzcdkjwbsz已注册的快捷文本数组 = new List<string> { "ctrl+2" };
            using (Form 窗口 = new Form())
            {
                DataGridView 表 = 快捷表(窗口, 窗口);
                表.CurrentCell = 表.Rows[1].Cells[1];
                Assert.True(jp1键盘.sfyzc是否已注册(表));
                表.CurrentCell = 表.Rows[0].Cells[0];
                Assert.False(jp1键盘.sfyzc是否已注册(表));
            }
        }

        [Fact]
        public void 一键全功能_热键那行填好模板送进前台窗口()
        {
            jp1键盘.yzcdrjzsz已注册的热键值数组 = new List<int> { 101, 102 };
            jp1键盘.yzcdkjwbsz已注册的快捷文本数组 = new List<string> { "ctrl+1", "ctrl+2" };
            jp1键盘.ysddrjzsz已锁定的热键值数组 = new List<int>();
            界面.STA(() =>
            {
                using (Form 窗口 = new Form())
                {
                    TabControl 选择夹 = new TabControl();
                    TabPage 页 = new TabPage();
                    选择夹.TabPages.Add(new TabPage());
                    选择夹.TabPages.Add(页);
                    窗口.Controls.Add(选择夹);
                    DataGridView 表 = 快捷表(窗口, 页);
                    ComboBox 分割符 = new ComboBox { Text = "@" }, 记录框 = new ComboBox();
                    IntPtr 聊天窗口 = (IntPtr)0x7801;
                    ck1窗口.zbt置标题(聊天窗口, "张三");
                    ck1窗口.zjd置焦点(聊天窗口);
                    键盘记录.取出();
                    // pasted, the window's name added, then Enter and close; the hot key locked
                    jp1键盘.yjqgn一键全功能(窗口, 表, 102, true, false, true, 分割符, false, false, false, true, false, true, true, 选择夹, 页, 记录框, null);
                    string 已发 = Clipboard.GetText();
                    Assert.Matches(@"^你好[\u4e00-\u9fa5]{6,15}，现在是\d{4}年\d\d月\d\d日\d\d时\d\d分\d\d秒@张三$", 已发);
                    Assert.Equal(new[] { 17, 86, -86, -17, 13, -13 }, 键盘记录.取出());
                    Assert.Equal(IntPtr.Zero, ck1窗口.qckjb取窗口句柄("张三"));
                    Assert.Equal(已发, 记录框.Text);
                    Assert.Equal(1, 表.CurrentCell.RowIndex);
                    Assert.Same(页, 选择夹.SelectedTab);
                    Assert.Equal(new[] { 102 }, jp1键盘.ysddrjzsz已锁定的热键值数组);
                    // typed over what was there, a 微信 emoticon added, then Tab
                    ck1窗口.zbt置标题(聊天窗口, "");
                    jp1键盘.yjqgn一键全功能(窗口, 表, 101, false, false, false, 分割符, false, true, true, false, true, false, false, 选择夹, 页, 记录框, new string[0]);
                    Assert.Matches(@"^早\[\w+\]$", ck1窗口.qbt取标题(聊天窗口).ToString());
                    Assert.Equal(new[] { 17, 65, -65, -17, 9, -9 }, 键盘记录.取出());
                    Assert.Equal(0, 表.CurrentCell.RowIndex);
                }
            });
        }

        [Fact]
        public void 热键事件_留下热键的键代码()
        {
            jp1键盘.rjsj热键事件_置于load同级();
            using (Form 窗口 = new Form())
            {
                窗口.Show();
                // what Windows posts for a hot key (WM_HOTKEY, the key in lParam's high word), into Mono's own queue
                Type 平台 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI"), 消息 = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
                平台.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), 消息, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { 窗口.Handle, Enum.ToObject(消息, 0x0312), (IntPtr)5, (IntPtr)((int)Keys.F8 << 16 | 4) });
                Application.DoEvents();
                Assert.Equal((byte)Keys.F8, jp1键盘.lsbcjdm临时保存键代码);
            }
        }
    }
}
