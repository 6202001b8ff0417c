/*
 * Tests kjbjk编辑框 on a shown Form that 窗口里 builds anew for each test. The form holds a multiline
 * TextBox 甲 that fills it and a single-line TextBox 乙 docked on top. 甲's Name gets a random
 * suffix, so stored settings do not carry over between runs. Events are raised by reflection
 * through Control's protected On… methods, so the handlers the helpers attach run without real
 * input. Static switches on kjbjk编辑框 hide and restore tips and errors, and the test sets them back
 * to true before ending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// kjbjk编辑框's behaviours, each on a TextBox of a shown Form; events raised through the box's own On… methods.
    /// </summary>
    public class 编辑框测试
    {
        /// <summary>
        /// Finds the protected On + event method on Control and invokes it on the control, which
        /// raises the event to its registered handlers.
        /// </summary>
        static void 发(Control 控件, string 事件, EventArgs e) =>
            typeof(Control).GetMethod("On" + 事件, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(控件, new object[] { e });

        static void 窗口里(Action<Form, TextBox, TextBox> 做)
        {
            using (Form 窗口 = new Form { Width = 300, Height = 200 })
            {
                TextBox 甲 = new TextBox { Multiline = true, Dock = DockStyle.Fill, Name = "甲" + Guid.NewGuid().ToString("N") };
                TextBox 乙 = new TextBox { Dock = DockStyle.Top };
                窗口.Controls.Add(甲);
                窗口.Controls.Add(乙);
                // Showing the form creates the handles that focus and the layout-based measures
                // rely on.
                窗口.Show();
                做(窗口, 甲, 乙);
            }
        }

        [Fact]
        public void 提示与报错()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                ErrorProvider 报错控件 = new ErrorProvider();
                // The last argument is the condition, and with an empty box the tip is set.
                kjbjk编辑框.cwts错误提示(甲, 报错控件, "要填", 甲.Text == "");
                Assert.Equal("要填", 报错控件.GetError(甲));
                // Turning the switch off clears a tip already shown and turning it on restores it,
                // so the provider follows the switch.
                kjbjk编辑框.sfxsts是否显示提示 = false;
                Assert.Equal("", 报错控件.GetError(甲));
                kjbjk编辑框.sfxsts是否显示提示 = true;
                Assert.Equal("要填", 报错控件.GetError(甲));
                kjbjk编辑框.cwts错误提示(甲, 报错控件, "要填", false);
                Assert.Equal("", 报错控件.GetError(甲));

                // bc报错 is given no provider, yet the error appears on 报错控件, the provider passed
                // earlier.
                乙.bc报错("不对");
                Assert.Equal("不对", 报错控件.GetError(乙));
                // An error raised while the switch is off is not shown, and it stays empty after
                // the switch returns to true.
                kjbjk编辑框.sfxsbc是否显示报错 = false;
                乙.bc报错("不对");
                kjbjk编辑框.sfxsbc是否显示报错 = true;
                Assert.Equal("", 报错控件.GetError(乙));
            });
        }

        [Fact]
        public void 量度_显示所有文本_序号列()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                // 外 is the box that shows the whole text and 序号 is the line-number column.
                TextBox 外 = new TextBox { Multiline = true }, 序号 = new TextBox { Multiline = true };
                窗口.Controls.Add(外);
                甲.sjxssywb事件显示所有文本(窗口, 外);
                甲.tjxhl添加序号列(序号);
                // Joining 20 null strings with CRLF gives 19 line breaks, that is 20 empty lines.
                甲.Text = string.Join("\r\n", new string[20]);
                Assert.Equal(20, 甲.qbjknwbzhs取编辑框内文本总行数());
                // The text height is the line count times one line's height: 20 × qyhgd取一行高度.
                Assert.Equal(20 * 甲.qyhgd取一行高度(), 甲.qbjknwbgd取编辑框内文本高度(窗口));
                Assert.True(外.Visible && 外.ClientSize.Height >= 甲.qbjknwbgd取编辑框内文本高度(窗口));
                Assert.StartsWith("1\r\n2\r\n", 序号.Text);
                Assert.EndsWith("\r\n20", 序号.Text);

                // After the form is resized, the last line fits: its top plus one line height lies
                // within the client area.
                甲.xssywb显示所有文本_改变窗体大小(窗口);
                Assert.Equal(甲.qckgd取窗口高度_主窗口(窗口), 窗口.Height);
                Assert.True(甲.GetPositionFromCharIndex(甲.TextLength - 1).Y + 甲.qyhgd取一行高度() <= 甲.ClientSize.Height);

                // With one line, 外 hides and the number column shrinks to 1.
                甲.Text = "1";
                Assert.False(外.Visible);
                Assert.Equal("1", 序号.Text);
            });
        }

        [Fact]
        public void 输入规则()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                // The KeyPress for a and - is marked handled, while the digit and backspace pass.
                乙.srxz输入限制_只允许输入数字_无法粘贴();
                foreach (char 字 in "5a\b-")
                {
                    KeyPressEventArgs 按 = new KeyPressEventArgs(字);
                    发(乙, "KeyPress", 按);
                    Assert.Equal(字 == 'a' || 字 == '-', 按.Handled);
                }

                // Key combinations are written as text with lower-case modifier names, and
                // SuppressKeyPress is set. The Alt key alone gives just alt.
                kjbjk编辑框.rjk热键框(窗口, 乙, 1);
                KeyEventArgs 组合 = new KeyEventArgs(Keys.Control | Keys.Shift | Keys.F5);
                发(乙, "KeyDown", 组合);
                Assert.Equal("ctrl+shift+F5", 乙.Text);
                Assert.True(组合.SuppressKeyPress);
                发(乙, "KeyDown", new KeyEventArgs(Keys.Menu | Keys.Alt));
                Assert.Equal("alt", 乙.Text);

                // With input focus barred, focusing 甲 sends focus back to 乙, which had it before;
                // the wait lets the move complete.
                乙.Focus();
                甲.jzhdsrjd禁止获得输入焦点(窗口);
                甲.Focus();
                界面.等待(() => 乙.Focused);
                Assert.True(乙.Focused && !甲.Focused);
            });
        }

        [Fact]
        public void 事件()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                List<string> 记 = new List<string>();
                // Each box gets its own handler. A non-Enter key adds nothing, and each Enter adds
                // the entry for its own box.
                甲.sjhc事件回车((s, e) => 记.Add("甲回车"));
                kjbjk编辑框.sjhc事件回车(new KeyEventHandler[] { (s, e) => 记.Add("乙回车") }, 乙);
                发(甲, "KeyDown", new KeyEventArgs(Keys.A));
                发(甲, "KeyDown", new KeyEventArgs(Keys.Enter));
                发(乙, "KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "甲回车", "乙回车" }, 记);

                EventHandler 文本变化 = (s, e) => 记.Add("变化");
                甲.TextChanged += 文本变化;
                // Only folders are accepted, so the file drop is ignored and the folder path
                // becomes the text. The TextChanged handler passed in adds nothing during the
                // drop, yet the later edit to x still adds 变化.
                甲.sjtrwj1事件_拖入文件或文件夹(只识别文件夹: true, 临时卸载的文本变化事件: 文本变化);
                string 文件 = Path.GetTempFileName(), 文件夹 = Path.GetTempPath();
                foreach (string 路径 in new[] { 文件, 文件夹 })
                    发(甲, "DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { 路径 }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(文件夹, 甲.Text);
                甲.Text = "x";
                Assert.Equal(new[] { "甲回车", "乙回车", "变化" }, 记);

                甲.TextChanged -= 文本变化;
                记.Clear();
                // 改 is added once, on leaving after the change to y, and not on the second leave
                // with no change. Going from one line to two adds 行.
                甲.sjxg事件修改_失焦后(() => 记.Add("改"));
                甲.sjhsbh事件行数变化(窗口, () => { 记.Add("行"); return ""; });
                甲.Focus(); 甲.Text = "y"; 乙.Focus();
                甲.Focus(); 乙.Focus();
                甲.Text = "y\r\nz";
                Assert.Equal(new[] { "改", "行" }, 记);

                // Each box gets the text at the same index, so a right-button MouseUp on 乙 copies
                // 二.
                new[] { 甲, 乙 }.sjyjfz事件_右键复制(new[] { "一", "二" });
                发(乙, "MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("二", Clipboard.GetText());
            });
        }

        [Fact]
        public void 读写配置()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                // Settings go to kj.dll in the script's folder and are read back with 取配置值2.
                string 文件 = dg脚本.c此脚本所在目录 + "kj.dll";
                乙.Focus();
                // 乙's name is built from 甲's random one, so its key is unique too.
                乙.Name = 甲.Name + "乙";
                甲.dxpz1读写配置_用户修改后("默认");
                乙.dxpz2读写配置_代码修改后("默认");
                Assert.Equal("默认", 甲.Text);
                甲.Text = "代码改的";
                乙.Text = "代码改的";
                // Only 乙, which has focus, gets its code edit stored; nothing is stored under 甲's
                // name.
                Assert.Null(脚本文本.取配置值2(文件, "编辑框", 甲.Name));
                Assert.Equal("代码改的", 脚本文本.取配置值2(文件, "编辑框", 乙.Name));
                甲.Focus();
                甲.Text = "用户改的";
                // A new box with 甲's name loads the user edit made while 甲 had focus.
                TextBox 下次 = new TextBox { Name = 甲.Name };
                下次.dxpz2读写配置_代码修改后("默认");
                Assert.Equal("用户改的", 下次.Text);
            });
        }

        [Fact]
        public void 整个窗体()
        {
            窗口里((窗口, 甲, 乙) =>
            {
                Panel 面板 = new Panel();
                TextBox 丙 = new TextBox { Text = "全选" };
                面板.Controls.Add(丙);
                面板.Controls.Add(new Label());
                窗口.Controls.Add(面板);
                // The walk finds text boxes inside nested containers and skips the Label.
                Assert.Equal(new HashSet<Control> { 甲, 乙, 丙 }, new HashSet<Control>(窗口.blbjk遍历编辑框()));
                // After standardising, Ctrl+A selects the whole text.
                窗口.bzhsybjk标准化所有编辑框();
                发(丙, "KeyDown", new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(丙.TextLength, 丙.SelectionLength);

                ToolStrip 工具栏 = new ToolStrip { Dock = DockStyle.Bottom };
                ToolStripLabel 标签 = new ToolStripLabel("旧标签");
                ToolStripButton 按钮 = new ToolStripButton("旧按钮");
                工具栏.Items.AddRange(new ToolStripItem[] { 标签, 按钮 });
                窗口.Controls.Add(工具栏);
                TextBox 隐藏 = new TextBox { Visible = false };
                窗口.Controls.Add(隐藏);
                // For a tool strip label, the hidden box is shown at 10,20 with the label's text.
                // Enter copies its text back to the label and hides the box.
                标签.bjkjnr编辑控件内容_down事件内(隐藏, 10, 20);
                Assert.True(隐藏.Visible && 隐藏.Text == "旧标签" && 隐藏.Left == 10 && 隐藏.Top == 20);
                隐藏.Text = "新标签";
                发(隐藏, "KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("新标签", 标签.Text);
                Assert.False(隐藏.Visible);

                TextBox 隐藏2 = new TextBox();
                // For a button, the box is added to the given form, and moving focus away writes
                // its text back to the button.
                按钮.bjkjnr编辑控件内容_down事件内(窗口, 隐藏2, 30, 20);
                Assert.Same(窗口, 隐藏2.Parent);
                隐藏2.Text = "新按钮";
                乙.Focus();
                Assert.Equal("新按钮", 按钮.Text);
            });
        }
    }
}
