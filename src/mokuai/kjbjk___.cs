/*
 * Static extension helpers for Windows Forms text boxes, with a Win32 scroll-bar query declared
 * alongside them. Callers pass a TextBox, and for some methods its Form, to methods that attach
 * behaviour or report measurements. GetScrollInfo fills a SCROLLINFO record. The SIF mask bits
 * choose which of its fields are read, and SB_VERT picks the vertical bar. The SB_THUMBPOSITION
 * and WM_VSCROLL values belong to the vertical-scroll message. The last error hint, the line count
 * and the outside box live in static fields, so every form and text box that uses the class shares
 * them. Texts kept in config go to 脚本文本's INI file kj.dll beside the program.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using mokuai;
using 模块;
namespace mokuai
{
    /// <summary>
    /// A static class, so its methods taking "this TextBox" or "this Form" can be called as
    /// extension methods on those controls.
    /// </summary>
    public static class kjbjk编辑框
    {
        /// <summary>
        /// These error-hint fields are static, so they hold a single set of values shared by every
        /// caller, not one set per text box.
        /// </summary>
        private static TextBox 当前编辑框;
        private static ErrorProvider 当前报错控件;
        private static string 当前提示内容;
        private static bool 当前报错条件;
        private static bool 提示标志 = true;
        private static bool 报错标志 = true;

        /// <summary>
        /// SIF flags are single bits and can be OR-ed together into SCROLLINFO.fMask to choose
        /// which fields GetScrollInfo fills.
        /// </summary>
        public static uint SIF_RANGE = 1u;
        public static uint SIF_PAGE = 2u;
        public static uint SIF_POS = 4u;
        public static uint SIF_TRACKPOS = 16u;
        /// <summary>
        /// Combines every flag above: 1 | 2 | 4 | 16 = 23, so one call returns range, page,
        /// position and track position.
        /// </summary>
        public static uint SIF_ALL = SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS;
        /// <summary>
        /// A scroll code for the low word of a WM_VSCROLL wParam that moves the thumb to a given
        /// position.
        /// </summary>
        public static int SB_THUMBPOSITION = 4;
        /// <summary>
        /// Passed as the bar argument of GetScrollInfo to query the vertical scroll bar, not the
        /// horizontal one.
        /// </summary>
        public static int SB_VERT = 1;
        /// <summary>
        /// 277 is 0x115, the Win32 vertical-scroll message.
        /// </summary>
        public static int WM_VSCROLL = 277;

        /// <summary>
        /// A single static counter, shared by all text boxes and forms.
        /// </summary>
        private static int 计数 = 0;
        private static TextBox 窗口外编辑框;

        /// <summary>
        /// Before the call, the caller must set si.cbSize to Marshal.SizeOf(typeof(SCROLLINFO)) and
        /// set si.fMask. The struct is passed by ref so Windows writes the results into it, and a
        /// return of zero means the call failed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetScrollInfo", CharSet = CharSet.Auto)]
        public static extern int GetScrollInfo(IntPtr hwnd, int bar, ref SCROLLINFO si);
        /// <summary>
        /// Sequential layout keeps the fields in the native SCROLLINFO order, so the field order
        /// below must not change. Seven 4-byte fields make 28 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SCROLLINFO
        {
            /// <summary>
            /// Size of the struct in bytes, which Windows checks before filling it.
            /// </summary>
            public uint cbSize;
            /// <summary>
            /// Any mix of the SIF_ flags. Fields not selected here are left unchanged by the call.
            /// </summary>
            public uint fMask;
            public int nMin;
            public int nMax;
            /// <summary>
            /// Size of one page in scroll units, which Windows uses to size the thumb.
            /// </summary>
            public uint nPage;
            public int nPos;
            /// <summary>
            /// Live thumb position while the user drags it. It is filled only when SIF_TRACKPOS is
            /// in fMask.
            /// </summary>
            public int nTrackPos;
        }


        #region 编辑框_文本框               

        #region 供功能性模块开关使用的变量



        /// <summary>
        /// On by default. Turning it off clears the hint cwts错误提示 last set; turning it on shows it again.
        /// </summary>
        public static bool sfxsts是否显示提示
        {
            get { return 提示标志; }
            set
            {
                提示标志 = value;
                if (当前报错控件 != null) cwts错误提示(当前编辑框, 当前报错控件, 当前提示内容, 当前报错条件);
            }
        }

        /// <summary>
        /// On by default: whether bc报错 shows its error.
        /// </summary>
        public static bool sfxsbc是否显示报错
        {
            get { return 报错标志; }
            set { 报错标志 = value; }
        }
        #endregion


        #region 错误提示
        public static void cwts错误提示(TextBox 编辑框, ErrorProvider 报错控件, string 提示内容, bool 报错条件)
        {
            当前编辑框 = 编辑框;
            当前报错控件 = 报错控件;
            当前提示内容 = 提示内容;
            当前报错条件 = 报错条件;
            报错控件.SetError(编辑框, 提示标志 && 报错条件 ? 提示内容 : "");
        }
        #endregion







        #region 获取主窗口高度
        /// <summary>
        /// The height the form needs for the box to show all its text, when the box grows with the form.
        /// </summary>
        public static int qckgd取窗口高度_主窗口(this TextBox 编辑框, Form this窗口)
        {
            return this窗口.Height + 编辑框.qbjknwbgd取编辑框内文本高度(this窗口) - 编辑框.ClientSize.Height;
        }
        #endregion


        #region 取编辑框内文本总行数
        public static int qbjknwbzhs取编辑框内文本总行数(this TextBox 编辑框)
        {
            return 编辑框.Lines.Length;
        }
        #endregion

        #region 取编辑框一行的高度
        public static int qyhgd取一行高度(this TextBox 编辑框_被取高度)
        {
            return 编辑框_被取高度.Font.Height;
        }
        #endregion


        #region 取编辑框内文本高度
        public static int qbjknwbgd取编辑框内文本高度(this TextBox 编辑框_被取高度, Form this窗口)
        {
            return 编辑框_被取高度.qbjknwbzhs取编辑框内文本总行数() * 编辑框_被取高度.qyhgd取一行高度();
        }
        #endregion



        #region 热键框
        /// <summary>
        /// Each key pressed in the box shows as its combination, e.g. "ctrl+shift+F5", instead of being typed.
        /// </summary>
        public static void rjk热键框(Form this窗口, TextBox 编辑框, int 区别码)
        {
            编辑框.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                List<string> 键组 = new List<string>();
                if (e.Control) 键组.Add(jp1键盘.qjwb取键文本_用户视角(Keys.ControlKey));
                if (e.Shift) 键组.Add(jp1键盘.qjwb取键文本_用户视角(Keys.ShiftKey));
                if (e.Alt) 键组.Add(jp1键盘.qjwb取键文本_用户视角(Keys.Alt));
                if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu) 键组.Add(jp1键盘.qjwb取键文本_用户视角(e.KeyCode));
                编辑框.Text = string.Join("+", 键组);
                e.SuppressKeyPress = true;
            };
        }

        #endregion






        #region 事件回车
        public static void sjhc事件回车(this TextBox 编辑框, KeyEventHandler 按钮事件函数名)
        {
            编辑框.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) 按钮事件函数名(sender, e);
            };
        }

        /// <summary>
        /// The i-th handler goes to the i-th box.
        /// </summary>
        public static void sjhc事件回车(KeyEventHandler[] 按钮事件函数名, params TextBox[] 编辑框)
        {
            for (int i = 0; i < 编辑框.Length; i++) 编辑框[i].sjhc事件回车(按钮事件函数名[i]);
        }
        #endregion




        #region 输入限制



      


        #region 输入限制_只允许输入数字_无法粘贴
        public static void srxz输入限制_只允许输入数字_无法粘贴(this TextBox 编辑框)
        {
            编辑框.ShortcutsEnabled = false;
            编辑框.KeyPress += delegate (object sender, KeyPressEventArgs e)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
            };
        }
        #endregion
        #endregion

        #region 事件

        #region 事件_拖入文件或文件夹
        /// <summary>
        /// The first path dropped in becomes the box's text; 临时卸载的文本变化事件 does not run for it.
        /// </summary>
        public static void sjtrwj1事件_拖入文件或文件夹(this TextBox 编辑框, bool 只识别文件夹 = false, bool 只识别文件 = false, EventHandler 临时卸载的文本变化事件 = null)
        {
            编辑框.AllowDrop = true;
            编辑框.DragEnter += delegate (object sender, DragEventArgs e)
            {
                e.Effect = new tf1拖放().sftrwj是否拖入文件(e) ? DragDropEffects.Copy : DragDropEffects.None;
            };
            编辑框.DragDrop += delegate (object sender, DragEventArgs e)
            {
                string 路径 = tz1拖拽.qtrwjlj取拖入文件路径_DragDrop(e);
                if ((只识别文件夹 && !Directory.Exists(路径)) || (只识别文件 && !File.Exists(路径))) return;
                编辑框.TextChanged -= 临时卸载的文本变化事件;
                编辑框.Text = 路径;
                编辑框.TextChanged += 临时卸载的文本变化事件;
            };
        }
        #endregion




        #region 事件修改
        /// <summary>
        /// 无参函数 runs when the box loses focus with a text other than it had on getting focus.
        /// </summary>
        public static void sjxg事件修改_失焦后(this TextBox 编辑框, Action 无参函数)
        {
            string 原文本 = 编辑框.Text;
            编辑框.Enter += delegate { 原文本 = 编辑框.Text; };
            编辑框.Leave += delegate
            {
                if (编辑框.Text != 原文本) 无参函数();
            };
        }
        #endregion




        #region 事件 右键复制 编辑框数组
        //当 需要右键复制多个编辑框的时候的一种设计
        /// <summary>
        /// Each box shows its 编辑框内容 and a right click copies the box's text.
        /// </summary>
        public static void sjyjfz事件_右键复制(this TextBox[] 编辑框数组, string[] 编辑框内容)
        {
            for (int i = 0; i < 编辑框数组.Length; i++)
            {
                TextBox 编辑框 = 编辑框数组[i];
                编辑框.Text = 编辑框内容[i];
                编辑框.MouseUp += delegate (object sender, MouseEventArgs e)
                {
                    if (e.Button == MouseButtons.Right) Clipboard.SetText(编辑框.Text);
                };
            }
        }
        #endregion

        #region  事件 行数变化
        public static void sjhsbh事件行数变化(this TextBox 编辑框, Form this窗口, wchsx无参函数型 行数变化后执行)
        {
            计数 = 编辑框.qbjknwbzhs取编辑框内文本总行数();
            编辑框.TextChanged += delegate
            {
                if (编辑框.qbjknwbzhs取编辑框内文本总行数() == 计数) return;
                计数 = 编辑框.qbjknwbzhs取编辑框内文本总行数();
                行数变化后执行();
            };
        }
        #endregion






        #region 事件_显示所有文本

        /// <summary>
        /// While the box's text is taller than the box, 编辑框_窗口外 shows it all, grown to its height.
        /// </summary>
        public static void sjxssywb事件显示所有文本(this TextBox 编辑框, Form this窗口, TextBox 编辑框_窗口外)
        {
            窗口外编辑框 = 编辑框_窗口外;
            编辑框.TextChanged += delegate
            {
                int 文本高度 = 编辑框.qbjknwbgd取编辑框内文本高度(this窗口);
                窗口外编辑框.Text = 编辑框.Text;
                窗口外编辑框.Height = 文本高度 + 窗口外编辑框.Height - 窗口外编辑框.ClientSize.Height;
                窗口外编辑框.Visible = 文本高度 > 编辑框.ClientSize.Height;
            };
        }



        #region 添加序号列
        /// <summary>
        /// 编辑框_序号 takes the box's top, height and font and numbers its lines, kept up as the text changes.
        /// </summary>
        public static void tjxhl添加序号列(this TextBox 编辑框, TextBox 编辑框_序号)
        {
            TextBox[] 两框 = { 编辑框, 编辑框_序号 };
            编辑框_序号.Top = 编辑框.Top;
            编辑框_序号.Height = 编辑框.Height;
            编辑框_序号.Font = 编辑框.Font;
            编辑框.TextChanged += delegate { 添加序号列_刷新(两框); };
            添加序号列_刷新(两框);
        }

        private static void 添加序号列_刷新(object 参数)
        {
            TextBox[] 两框 = (TextBox[])参数;
            List<string> 序号 = new List<string>();
            for (int i = 1; i <= 两框[0].qbjknwbzhs取编辑框内文本总行数(); i++) 序号.Add(i.ToString());
            两框[1].Text = string.Join("\r\n", 序号);
        }
        #endregion



        #region 显示所有文本_改变窗体大小
        public static void xssywb显示所有文本_改变窗体大小(this TextBox 编辑框, Form this窗口)
        {
            this窗口.Height = 编辑框.qckgd取窗口高度_主窗口(this窗口);
        }
        #endregion



        #region 选中所有文本
        public static void xzsywb选中所有文本(this TextBox 编辑框)
        {
            编辑框.Focus();
            编辑框.SelectAll();
        }



        #endregion
        #endregion

        #endregion




        #endregion

        #region 编辑框_遍历所有编辑框控件
        /// <summary>
        /// 遍历编辑框 并标准化: Ctrl+A selects all the text of every text box of the form.
        /// </summary>
        public static void bzhsybjk标准化所有编辑框(this Form this窗口)
        {
            foreach (TextBox 编辑框 in this窗口.blbjk遍历编辑框())
            {
                编辑框.KeyDown += delegate (object sender, KeyEventArgs e)
                {
                    if (e.Control && e.KeyCode == Keys.A) 编辑框.xzsywb选中所有文本();
                };
            }
        }
       

        /// <summary>
        /// 遍历编辑框
        /// </summary>
        public static List<Control> blbjk遍历编辑框(this Form this窗口)
        {
            List<Control> 列表 = new List<Control>();
            递归遍历编辑框(this窗口, ref 列表);
            return 列表;
        }

        private static void 递归遍历编辑框(object 控件, ref List<Control> 列表)
        {
            foreach (Control 子控件 in ((Control)控件).Controls)
            {
                if (子控件 is TextBox) 列表.Add(子控件);
                递归遍历编辑框(子控件, ref 列表);
            }
        }
        #endregion







        #region 控件工具栏交换
        /// <summary>
        /// The hidden box shows at left, top with the item's text; Enter or leaving it puts its text
        /// back into the item and hides it again.
        /// </summary>
        public static void bjkjnr编辑控件内容_down事件内(
            this ToolStripLabel 工具栏标签, TextBox bjkxg编辑框_隐藏, int left, int top)
        {
            编辑工具栏项(工具栏标签, bjkxg编辑框_隐藏, left, top);
        }

        private static void 编辑工具栏项(ToolStripItem 工具栏项, TextBox 隐藏, int left, int top)
        {
            隐藏.Tag = 工具栏项;
            隐藏.Text = 工具栏项.Text;
            隐藏.SetBounds(left, top, 工具栏项.Width, 隐藏.Height);
            隐藏.Visible = true;
            隐藏.BringToFront();
            隐藏.Focus();
            隐藏.Leave -= 编辑工具栏项_完成;
            隐藏.Leave += 编辑工具栏项_完成;
            隐藏.KeyDown -= 编辑工具栏项_完成;
            隐藏.KeyDown += 编辑工具栏项_完成;
        }

        private static void 编辑工具栏项_完成(object sender, EventArgs e)
        {
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode != Keys.Enter) return;
            TextBox 隐藏 = (TextBox)sender;
            ((ToolStripItem)隐藏.Tag).Text = 隐藏.Text;
            隐藏.Visible = false;
        }

      












        public static void bjkjnr编辑控件内容_down事件内(this ToolStripButton 工具栏标签, 
            Form this窗口, TextBox bjkxg编辑框_隐藏, int left, int top)
        {
            this窗口.Controls.Add(bjkxg编辑框_隐藏);
            编辑工具栏项(工具栏标签, bjkxg编辑框_隐藏, left, top);
        }
        #endregion





        /// <summary>
        /// Shows 错误提示 on the box through the last error provider (a new one if none), while
        /// sfxsbc是否显示报错 is on.
        /// </summary>
        public static void bc报错(this TextBox 编辑框, string 错误提示)
        {
            cwts错误提示(编辑框, 当前报错控件 ?? new ErrorProvider(), 错误提示, 报错标志);
        }

        #region dxpz读写配置




        //当 用户 修改 或 写入了 编辑框内容后 
        public static void dxpz1读写配置_用户修改后(this TextBox 编辑框, string 默认值)
        {
            读写配置_事件(编辑框, 默认值);
            编辑框.TextChanged += delegate
            {
                if (编辑框.Focused) 读写配置_事件(编辑框, null);
            };
        }

        //当 代码 修改了 编辑框内容后 
        public static void dxpz2读写配置_代码修改后(this TextBox 编辑框, string 默认值)
        {
            读写配置_事件(编辑框, 默认值);
            编辑框.TextChanged += 读写配置_事件;
        }


        /// <summary>
        /// Given the default text as e, reads the box's text from kj.dll beside the program (the
        /// default when nothing is stored there); otherwise writes the text there. The key is the
        /// box's Tag text, or its Name when it has no Tag.
        /// </summary>
        private static void 读写配置_事件(object sender, object e)
        {
            TextBox 编辑框 = (TextBox)sender;
            string 文件 = dg脚本.c此脚本所在目录 + "kj.dll", 键 = (编辑框.Tag ?? 编辑框.Name).ToString();
            if (e is string) 编辑框.Text = 脚本文本.取配置值2(文件, "编辑框", 键) ?? (string)e;
            else 脚本文本.写配置(文件, "编辑框", 键, 编辑框.Text);
        }
        #endregion




        public static void jzhdsrjd禁止获得输入焦点(this TextBox 编辑框, Form 编辑框所在窗口)
        {
            编辑框.TabStop = false;
            编辑框.GotFocus += delegate { 禁止焦点_事件(编辑框, 编辑框所在窗口); };
        }

        /// <summary>
        /// Passes the focus the box (sender) got on to the form's (e) next control.
        /// </summary>
        private static void 禁止焦点_事件(object sender, object e)
        {
            ((Form)e).SelectNextControl((Control)sender, true, true, true, true);
        }


    }
}
