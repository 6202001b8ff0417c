/*
 * Sends simulated keystrokes through Win32, keeps per-window global hotkey records, and fills chat
 * message templates with generated text. Every simulated press ends in the byte overload of
 * mnaj模拟按键, which calls keybd_event; characters and Keys values are narrowed to a single byte on
 * the way. A combination string such as "ctrl+shift+a" is split into modifier flags by
 * wbqgnjz文本取功能键值 and a key name, then modifiers go down in Ctrl, Shift, Alt, Win order and come up
 * in reverse. Hotkey registration picks ids by window title and hands them to jp1系统 with Shift as
 * the modifier, and static lists shared across the app record which hotkeys are registered or
 * locked for the batch unregister methods. The template methods share one regex replace loop that
 * swaps each match for a value from sj1随机.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
using Microsoft.JScript;
using System.Web.Security;
using VB = Microsoft.VisualBasic;
using System.Management;
using System.Linq;
using System.Data.SQLite;

namespace mokuai
{
    public static class jp1键盘
    {
        [DllImport("user32.dll", EntryPoint = "keybd_event", SetLastError = true)]
        public static extern void keybd_event(System.Windows.Forms.Keys bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        static extern void keybd_event_uint(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        static extern byte MapVirtualKey(byte uCode, int uMapType);
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        static extern int MapVirtualKey(uint uCode, uint uMapType);



        /// <summary>
        /// Every press in this class goes through this overload. A dwFlags of 0 presses the key and
        /// 2 (KEYEVENTF_KEYUP) releases it, which is the meaning of the 按下0弹起2 parameters below.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        public extern static void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);


        /// <summary>
        /// The bit values are the Win32 MOD_ALT, MOD_CONTROL, MOD_SHIFT and MOD_WIN flags, so a
        /// value can be passed straight to RegisterHotKey as fsModifiers. CtrlAndShift is 2 | 4 =
        /// 6.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8,
            CtrlAndShift = Ctrl | Shift
        }

        /// <summary>
        /// SetLastError is on, so after a false return Marshal.GetLastWin32Error gives the reason.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        public extern static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        public extern static bool UnregisterHotKey(IntPtr hWnd, int id);


        //自定义热键
        private static byte _临时保存键代码 = 0;
        public static byte lsbcjdm临时保存键代码 { get { return _临时保存键代码; } set { _临时保存键代码 = value; } }
        private static bool _是否刚启动程序 = true;
        public static bool sfgqdcx是否刚启动程序 { get { return jp1键盘._是否刚启动程序; } set { jp1键盘._是否刚启动程序 = value; } }
        private static bool _是否注册过此热键 = false;
        public static bool sfzcgcrj是否注册过此热键 { get { return jp1键盘._是否注册过此热键; } set { jp1键盘._是否注册过此热键 = value; } }


        /// <summary>
        /// The registered value list's Count sets how many passes the batch register makes, and its
        /// entries are passed as ids by the unlocked-unregister method. Each setter replaces the
        /// whole list, so code still holding the old list will not see entries added to the new
        /// one.
        /// </summary>
        private static List<int> _已注册的热键id数组 = new List<int>();
        //已注册的热键id
        public static List<int> yzcdrjidsz已注册的热键id数组 { get { return _已注册的热键id数组; } set { _已注册的热键id数组 = value; } }
        private static List<int> _已注册的热键值数组 = new List<int>();
        //已注册的热键值
        public static List<int> yzcdrjzsz已注册的热键值数组 { get { return _已注册的热键值数组; } set { _已注册的热键值数组 = value; } }
        private static List<int> _已注册的功能键值数组 = new List<int>();
        //已注册的功能键值
        public static List<int> yzcdgnjzsz已注册的功能键值数组 { get { return _已注册的功能键值数组; } set { _已注册的功能键值数组 = value; } }

        private static List<string> _已注册的快捷文本数组 = new List<string>();
        //已注册的快捷文本
        public static List<string> yzcdkjwbsz已注册的快捷文本数组 { get { return _已注册的快捷文本数组; } set { _已注册的快捷文本数组 = value; } }
        private static List<string> _已注册的快捷用户文本数组 = new List<string>();
        //已注册的快捷用户文本
        public static List<string> yzcdkjyhwbsz已注册的快捷用户文本数组 { get { return _已注册的快捷用户文本数组; } set { _已注册的快捷用户文本数组 = value; } }

        /// <summary>
        /// The batch unregister walks the locked value list and the locked id list with one shared
        /// index. Entry i of each must describe the same hotkey, and the id list must be at least
        /// as long as the value list, or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private static List<int> _已锁定的热键值数组 = new List<int>();
        //已锁定的热键值
        public static List<int> ysddrjzsz已锁定的热键值数组 { get { return _已锁定的热键值数组; } set { _已锁定的热键值数组 = value; } }
        private static List<int> _已锁定的热键id数组 = new List<int>();
        //已锁定的热键id
        public static List<int> ysddrjidsz已锁定的热键id数组 { get { return _已锁定的热键id数组; } set { _已锁定的热键id数组 = value; } }
        private static List<int> _已锁定的功能键值数组 = new List<int>();
        //已锁定的功能键值
        public static List<int> ysddgnjzsz已锁定的功能键值数组 { get { return _已锁定的功能键值数组; } set { _已锁定的功能键值数组 = value; } }

        private static List<string> _已锁定的快捷文本数组 = new List<string>();
        //已锁定的快捷文本
        public static List<string> ysddkjwbsz已锁定的快捷文本数组 { get { return _已锁定的快捷文本数组; } set { _已锁定的快捷文本数组 = value; } }


        /// <summary>
        /// Presses the key and leaves it down; pair it with tq弹起 using the same code, or the system
        /// treats the key as held.
        /// </summary>
        public static void ax按下(byte 键代码)
        {
            mnaj模拟按键(键代码, 0);
        }

        public static void ax按下(char 键字符)
        {
            mnaj模拟按键(qjdm取键代码(键字符), 0);
        }

        /// <summary>
        /// SendWait delivers Ctrl+C to the foreground window and waits for the message to be
        /// processed before the clipboard is read. If that window copies nothing, whatever text was
        /// already on the clipboard is returned. Clipboard access needs an STA thread, otherwise
        /// ThreadStateException is thrown.
        /// </summary>
        public static string qxzwb取选中文本_send()
        {
            SendKeys.SendWait("^c");
            return Clipboard.GetText();
        }

        /// <summary>
        /// The hot key text of the grid's current row (its first cell) is among the registered
        /// shortcut texts.
        /// </summary>
        public static bool sfyzc是否已注册(DataGridView 新列表框)
        {
            return 新列表框.CurrentRow != null && yzcdkjwbsz已注册的快捷文本数组.Contains(System.Convert.ToString(新列表框.CurrentRow.Cells[0].Value));
        }

        /// <summary>
        /// The text uses SendKeys syntax: ^ is Ctrl, + is Shift, % is Alt and braces name special
        /// keys, e.g. "{ENTER}". A literal + or ^ must be braced.
        /// </summary>
        public static void mnaj模拟按键_send(string 内容)
        {
            SendKeys.SendWait(内容);
        }

        /// <summary>
        /// The one place that calls keybd_event. Scan code and extra info are always 0, so only the
        /// virtual-key code identifies the key.
        /// </summary>
        public static void mnaj模拟按键(byte 键代码, int 按下0弹起2)
        {
            jp1键盘.keybd_event(键代码, 0, 按下0弹起2, 0);
        }

        public static void mnaj模拟按键(char 键字符_大写, int 按下0弹起2)
        {
            mnaj模拟按键(qjdm取键代码(键字符_大写), 按下0弹起2);
        }

        public static void mnaj模拟按键(Keys 键, int 按下0弹起2)
        {
            mnaj模拟按键(qjdm取键代码(键), 按下0弹起2);
        }

        /// <summary>
        /// Modifiers are read from the whole text, and the key is whatever follows the last '+'.
        /// Example "ctrl+c": flags = Ctrl; key text "c" becomes 'C' = 67 = Keys.C; then Ctrl down,
        /// C down and up with no pauses, Ctrl up.
        /// </summary>
        public static void mnaj模拟按键(string 组合键)
        {
            if (string.IsNullOrEmpty(组合键))
            {
                return;
            }
            KeyModifiers 功能键 = wbqgnjz文本取功能键(组合键);
            // With no '+', LastIndexOf returns -1, so Substring(0) keeps the whole trimmed text as
            // the key name.
            string 键文本 = 组合键.Substring(组合键.LastIndexOf('+') + 1).Trim();
            Keys 键;
            // One character maps through its uppercase code. Longer text must be a Keys member
            // name, matched ignoring case (e.g. "F5", "Enter"). A name that doesn't parse returns
            // before any key goes down, so no modifier is left held.
            if (键文本.Length == 1)
            {
                键 = (Keys)qjdm取键代码(键文本[0]);
            }
            else if (!Enum.TryParse<Keys>(键文本, true, out 键))
            {
                return;
            }
            if ((功能键 & KeyModifiers.Ctrl) != 0) mnaj模拟按键(Keys.ControlKey, 0);
            if ((功能键 & KeyModifiers.Shift) != 0) mnaj模拟按键(Keys.ShiftKey, 0);
            if ((功能键 & KeyModifiers.Alt) != 0) mnaj模拟按键(Keys.Menu, 0);
            if ((功能键 & KeyModifiers.WindowsKey) != 0) mnaj模拟按键(Keys.LWin, 0);
            mndj模拟单击(键, 0, 0);
            // Releases run in the reverse of the press order so each modifier stays held until the
            // key click is over.
            if ((功能键 & KeyModifiers.WindowsKey) != 0) mnaj模拟按键(Keys.LWin, 2);
            if ((功能键 & KeyModifiers.Alt) != 0) mnaj模拟按键(Keys.Menu, 2);
            if ((功能键 & KeyModifiers.Shift) != 0) mnaj模拟按键(Keys.ShiftKey, 2);
            if ((功能键 & KeyModifiers.Ctrl) != 0) mnaj模拟按键(Keys.ControlKey, 2);
        }

        /// <summary>
        /// The key goes down, optionally waits, then comes up, with a pause after release (10 ms by
        /// default) so fast successive clicks are seen as separate. Zero or negative delays skip
        /// the sleep.
        /// </summary>
        public static void mndj模拟单击(Keys 键, int 弹起后暂停_毫秒 = 10, int 按下弹起_间隔_毫秒 = 0)
        {
            byte 键代码 = qjdm取键代码(键);
            mnaj模拟按键(键代码, 0);
            if (按下弹起_间隔_毫秒 > 0)
            {
                Thread.Sleep(按下弹起_间隔_毫秒);
            }
            mnaj模拟按键(键代码, 2);
            if (弹起后暂停_毫秒 > 0)
            {
                Thread.Sleep(弹起后暂停_毫秒);
            }
        }

        /// <summary>
        /// A char is uppercased to its code (e.g. 'v' becomes 86, which is Keys.V). Any other value
        /// goes through Convert.ToByte, so an int or Keys value above 255 throws OverflowException,
        /// and a string must parse as a number. The thread then sleeps 100 ms by default after Ctrl
        /// is released.
        /// </summary>
        public static void mnzhj模拟组合键_ctrl(object 键, int 等待毫秒数 = 100)
        {
            byte 键代码 = 键 is char ? qjdm取键代码((char)键) : System.Convert.ToByte(键);
            mnaj模拟按键(Keys.ControlKey, 0);
            mnaj模拟按键(键代码, 0);
            mnaj模拟按键(键代码, 2);
            mnaj模拟按键(Keys.ControlKey, 2);
            if (等待毫秒数 > 0)
            {
                Thread.Sleep(等待毫秒数);
            }
        }


        //组合键的注册都用shift，都打开新列表，避免冲突。


        //批量注册热键，10000内
        public static void plzcrj批量注册热键_从数组_10000内(Form this窗口)
        {
            // i only counts passes and is never read in the body, so the registered value list's
            // length decides how many times the same registration calls run. An empty list
            // registers nothing. With three entries and title "编程", zcrj注册热键_shift is called three
            // times with the same id.
            int i = 0;
            while (i < jp1键盘.yzcdrjzsz已注册的热键值数组.Count)
            {
                // The form's Text picks the id set. A title that matches no branch makes no calls
                // but still loops to the end.
                if (this窗口.Text == "打开新列表公众版")
                {
                    jp1键盘.zcrj注册热键_shift(this窗口, 321);
                    //20210808 这里不能有return
                }
                else if (this窗口.Text == "聊天快捷键网吧版")
                {  //注册ctrl+数字键,打开3个功能,这里的数字只能是0,1,2, 0打开新列表;1本窗口切换;2打开疑问提示
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.打开新列表_shift0);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.本窗口切换_shift1);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.打开疑问提示_shift2);
                    //20210808 这里不能有return
                }
                else if (this窗口.Text == "v9易快聊的主窗口")
                {
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.切换置顶_shift3);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.急速关闭_shift4);
                    //20210808 这里不能有return
                }
                else if (this窗口.Text == "手机助手")
                {
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.发表回车_shift5);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.截取点击图标_shift6);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.一键关机_shift7);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.打字输出_shift8);
                    //
                    return;
                }
                else if (this窗口.Text == "专业模式快捷键")
                {   //1.发信代码评论
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.发信代码_shift9);
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.评论代码_shift10);
                    //20210808 这里不能有return
                }
                else if (this窗口.Text == "坐标取色")
                {
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.坐标取色_shift11);
                    //
                    return;
                }
                else if (this窗口.Text == "文字取色")
                {
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.文字取色_shift12);
                    //
                    return;
                }
                else if (this窗口.Text == "聊天快捷键")
                {
                    // Find searches child controls recursively. If no control named textBox9
                    // exists, ctl[0] throws IndexOutOfRangeException, and a non-TextBox control
                    // with that name throws InvalidCastException.
                    Control[] ctl = this窗口.Controls.Find("textBox9", true);
                    TextBox WW号码框 = (TextBox)ctl[0];
                    //
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.登陆赞号_shift13);
                    //
                    if (WW号码框.Text.Length > 0)
                    {
                        jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.切换置顶_shift3);
                    }
                    //20210808 这里不能有return
                }
                else if (this窗口.Text == "编程")
                {
                    //这里没有注册 回车键，
                    jp1键盘.zcrj注册热键_shift(this窗口, (int)全局热键枚举id.编程输出_shift14);
                    //20210808 这里不能有return
                }
                ++i;
            }

        }


        //批量注销热键
        public static void plzxrj批量注销热键_从数组_不清空数组(Form this窗口, List<int> 热键id数组)
        {
            // Unregisters every id in the given list in order and leaves the list as it was, so
            // the same list can be registered again later. A null list throws
            // NullReferenceException.
            for (int i = 0; i < 热键id数组.Count; i++)
            {
                jp1键盘.zxrj注销热键(this窗口, 热键id数组[i]);
            }
            //20210808  不清除数组，
        }

        //批量注销热键
        public static void plzxrj批量注销热键_从数组_不清空数组(Form this窗口)
        {
            // The loop bound comes from the locked value list, but the ids come from the locked id
            // list at the same index. See the length rule on those fields.
            for (int i = 0; i < jp1键盘.ysddrjzsz已锁定的热键值数组.Count; i++)
            {
                jp1键盘.zxrj注销热键(this窗口, jp1键盘.ysddrjidsz已锁定的热键id数组[i]);
            }
            //20210808 不清除数组
        }

        //批量注销热键
        public static void plzxrj批量注销热键_已锁定_不清空数组(Form this窗口)
        {
            // The value itself is passed as the id to unregister, and values also found in the
            // locked value list are skipped. Neither list is changed here.
            foreach (int 热键值 in jp1键盘.yzcdrjzsz已注册的热键值数组)
            {
                if (jp1键盘.ysddrjzsz已锁定的热键值数组.Contains(热键值) == false)
                {
                    jp1键盘.zxrj注销热键(this窗口, 热键值);
                }
            }
            //20210808 不清除数组
        }


        /// <summary>
        /// Only modifier keys get friendly names; every other key falls to Keys.ToString, except
        /// Space, which gets its own label. Keys.F5 comes back as "F5".
        /// </summary>
        public static string qjwb取键文本_用户视角(Keys 键)
        {
            string b;
            switch (键)
            {
                case Keys.Alt:
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                    b = "alt";
                    break;
                case Keys.ControlKey:
                case Keys.LControlKey:
                    b = "ctrl";
                    break;
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                    b = "shift";
                    break;
                case Keys.LWin:
                    b = "left windows";
                    break;
                case Keys.RWin:
                    b = "right windows";
                    break;
                default:
                    b = string.Empty;
                    break;
            }
            if (b.Length == 0)
            {
                b = 键 == Keys.Space ? "空格键" : 键.ToString();
            }
            return b;
        }

        /// <summary>
        /// Plain cast with no range check; values outside the Keys members still convert and print
        /// as numbers.
        /// </summary>
        public static Keys qj取键(int 键代码)
        {
            return (Keys)键代码;
        }

        /// <summary>
        /// The byte cast keeps only the low 8 bits, so modifier flags are dropped: Keys.Control |
        /// Keys.C (0x20043) becomes 0x43, the code for C.
        /// </summary>
        public static byte qjdm取键代码(Keys k)
        {
            return (byte)k;
        }

        /// <summary>
        /// Letters and digits line up with Keys.A to Z and Keys.D0 to D9 because those enum values
        /// equal the uppercase ASCII codes ('a' becomes 'A' = 65 = Keys.A). Other characters map to
        /// whatever key has the same number, and code points above 255 lose their high bits.
        /// </summary>
        public static byte qjdm取键代码(char 键字符)
        {
            return (byte)char.ToUpperInvariant(键字符);
        }


        /// <summary>
        /// Plain cast, e.g. 65 gives 'A'.
        /// </summary>
        public static char qjzf取键字符(int 键代码)
        {
            return (char)键代码;
        }

        /// <summary>
        /// 置于load同级: from then on every WM_HOTKEY the program's message loop gets leaves its
        /// virtual-key code in lsbcjdm临时保存键代码, before the window's own handling. Only the first
        /// call after start-up adds the filter.
        /// </summary>
        public static void rjsj热键事件_置于load同级()
        {
            if (_是否刚启动程序)
            {
                _是否刚启动程序 = false;
                Application.AddMessageFilter(new rjxxglq热键消息过滤器());
            }
        }

        class rjxxglq热键消息过滤器 : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x0312)//WM_HOTKEY: lParam's high word is the key
                {
                    _临时保存键代码 = (byte)((long)m.LParam >> 16);
                }
                return false;
            }
        }


        /// <summary>
        /// Releases with flag 2; use the same code that was pressed.
        /// </summary>
        public static void tq弹起(byte 键代码)
        {
            mnaj模拟按键(键代码, 2);
        }

        public static void tq弹起(char 键字符)
        {
            mnaj模拟按键(qjdm取键代码(键字符), 2);
        }

        /// <summary>
        /// Uppercases the text and tests for substrings, so names and numbers can appear anywhere,
        /// in any case and with any separator. Example "Ctrl+Shift+A": CTRL adds 2, SHIFT adds 4,
        /// result 6. A null argument throws NullReferenceException.
        /// </summary>
        public static int wbqgnjz文本取功能键值(string 快捷文本)
        {
            string text = 快捷文本.ToUpperInvariant();
            KeyModifiers keyModifiers = KeyModifiers.None;
            if (text.IndexOf("ALT", 0) >= 0 || text.IndexOf("18", 0) >= 0 || text.IndexOf("左ALT", 0) >= 0 || text.IndexOf("164") >= 0)
            {
                keyModifiers |= KeyModifiers.Alt;
            }

            // Whichever way each IIf chooses, the flag is set when the text contains "RWIN",
            // "右WIN" or "92". For example, "right shift+A" gets Shift alone.
            if (text.IndexOf(VB.Interaction.IIf(text.IndexOf("RIGHT", 0) >= 0, "RWIN", "RWIN").ToString(), 0) >= 0 || text.IndexOf(VB.Interaction.IIf(text.IndexOf("RIGHT", 0) >= 0, "92", "右WIN").ToString(), 0) >= 0 || text.IndexOf(VB.Interaction.IIf(text.IndexOf("RIGHT", 0) >= 0, "右WIN", "RWIN").ToString(), 0) >= 0 || text.IndexOf(VB.Interaction.IIf(text.IndexOf("RIGHT", 0) >= 0, "右WIN", "92").ToString(), 0) >= 0)
            {
                keyModifiers |= KeyModifiers.WindowsKey;
            }
            else if (text.IndexOf("WIN", 0) >= 0 || text.IndexOf("左WIN", 0) >= 0 || text.IndexOf("91", 0) >= 0)
            {
                keyModifiers |= KeyModifiers.WindowsKey;
            }
            if (text.IndexOf("CTRL", 0) >= 0 || text.IndexOf("17", 0) >= 0 || text.IndexOf("LCTRL", 0) >= 0 || text.IndexOf("左CTRL", 0) >= 0 || text.IndexOf("162", 0) >= 0)
            {
                keyModifiers |= KeyModifiers.Ctrl;
            }

            if (text.IndexOf("SHIFT", 0) >= 0 || text.IndexOf("LSHIFT", 0) >= 0 || text.IndexOf("左SHIFT", 0) >= 0 || text.IndexOf("RSHIFT", 0) >= 0 || text.IndexOf("右SHIFT", 0) >= 0 || text.IndexOf("16", 0) >= 0 || text.IndexOf("161", 0) >= 0 || text.IndexOf("163", 0) >= 0)
            {
                keyModifiers |= KeyModifiers.Shift;
            }

            // This runs last and overrides every earlier flag: "NONE" anywhere, or the text "0"
            // alone, yields None. A key such as "F10" or "Ctrl+0" keeps its modifiers.
            if (text.IndexOf("NONE", 0) >= 0 || text == "0")
            {
                keyModifiers = KeyModifiers.None;
            }
            //转来数字枚举
            return (int)keyModifiers;
        }

        /// <summary>
        /// Same parse, cast back to the enum so it can be passed to RegisterHotKey or tested with
        /// bit masks.
        /// </summary>
        public static KeyModifiers wbqgnjz文本取功能键(string 快捷文本)
        {
            return (KeyModifiers)wbqgnjz文本取功能键值(快捷文本);
        }

        /// <summary>
        /// All matches are found on the original text first. Each start is then shifted by how much
        /// the builder has grown or shrunk so far. Example: "a【X】b【X】" (length 8), matches at 1 and
        /// 5, each replaced by 5 characters: first start 1, builder grows to 10; second start 5 +
        /// 10 - 8 = 7. The same loop is repeated in every method below.
        /// </summary>
        public static void 替换喊话内容_随机数字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            // With no match, the ref string is left as it was. An invalid pattern throws
            // ArgumentException from the Regex constructor.
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    // Matches come in left-to-right order, so only replacements before the current
                    // match have changed the builder and the offset stays correct.
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    // sj1随机.next10000 is called once per match, so each placeholder gets the
                    // result of a separate call.
                    stringBuilder.Insert(startIndex, sj1随机.next10000());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机汉字()
        /**
           * 替换喊话内容_随机_汉字(喊话内容,"【{'6'-'15'}汉字】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机汉字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next20902());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机字母和数字()
        /**
           * 替换喊话内容_随机_字母和数字(喊话内容,"【{'6'-'15'}字母和数字】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机字母和数字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next字母和数字());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Uses the shared replace loop; each match is replaced by a separate call to the sj1随机
        /// letter method below.
        /// </summary>
        public static void 替换喊话内容_随机字母(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next字母());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机空格()
        /**
           * 替换喊话内容_随机_空格(喊话内容,"【{'6'-'15'}空格】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机空格(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next10空格());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机数量字母和数字()
        /**
           * 替换喊话内容_随机_数量_字母和数字(喊话内容,"【{'6'-'15'}字母和数字个】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机数量字母和数字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next数量字母和数字());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机数量汉字()
        /**
           * 替换喊话内容_随机_数量汉字(喊话内容,"【{'6'-'15'}汉字字】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机数量汉字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next数量汉字());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_随机数量数字()
        /**
           * 替换喊话内容_随机_数量数字(喊话内容,"【{'6'-'15'}数字字】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:194843
          * @version:1
          */
        public static void 替换喊话内容_随机数量数字(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next数量数字());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Uses the shared replace loop; each match is replaced by a separate
        /// sj1随机.next数量字母 call.
        /// </summary>
        public static void 替换喊话内容_随机数量字母(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next数量字母());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        //替换喊话内容_时间()
        /**
           * 替换喊话内容_时间("【2019年10月24日19时53分04秒 】")
           * @param    喊话内容:要替换的内容
           * @param    正则表达式:需要替换的正则表达式
          * @return 替换后的内容
          * @date:20191024
          * @time:195307
          * @version:1
          */
        public static void 替换喊话内容_时间(ref string 喊话内容, string 正则表达式)
        {
            Regex regex = new Regex(正则表达式);
            MatchCollection matchCollection = regex.Matches(喊话内容);//执行匹配操作
            if (matchCollection.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(喊话内容);
                int num = matchCollection.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    int startIndex = matchCollection[i].Index + stringBuilder.Length - 喊话内容.Length;
                    stringBuilder.Remove(startIndex, matchCollection[i].Value.Length);//去除匹配项
                    stringBuilder.Insert(startIndex, sj1随机.next年月日时分秒());                       //插入替换项
                }
                喊话内容 = stringBuilder.ToString();
            }
        }

        static readonly Random 随机 = new Random();
        static readonly string[] QQ表情 = { "/微笑", "/撇嘴", "/色", "/发呆", "/得意", "/害羞", "/调皮", "/呲牙" };
        static readonly string[] 旺旺表情 = { "/:^_^", "/:^$^", "/:Q", "/:815", "/:809", "/:^O^" };
        static readonly string[] 微信表情 = { "[微笑]", "[撇嘴]", "[色]", "[发呆]", "[得意]", "[害羞]", "[调皮]", "[呲牙]" };

        /// <summary>
        /// 热键标志 is a registered hot key value; the registered shortcut text at the same index
        /// names the grid row (first cell) whose second cell is the message. Its placeholders are
        /// filled (【时间】 and the 【{'6'-'15'}…】 forms of the templates above), the asked extras
        /// added (a random QQ, 旺旺 or 微信 emoticon; the foreground window's title after the chosen
        /// separator). It goes into the foreground window's focus: all of it replaced first in
        /// overwrite mode; through the clipboard fixed for the listed programs or in paste mode,
        /// else typed; then Tab, Enter and WM_CLOSE to that window as asked. The row is selected
        /// on 选择页, the message shown in 组合框, and a locked hot key joins the locked lists.
        /// </summary>
        public static void yjqgn一键全功能(Form this窗口, DataGridView 新列表框, int 热键标志, bool 是否锁定, bool 是否追加QQ随机表情, bool 是否追加QQ名称, ComboBox 组合框_分割符, bool 是否追加旺旺随机表情, bool 是否追加微信随机表情, bool 是否覆盖模式, bool 粘贴模式, bool 是否接tab, bool 是否接回车, bool 是否关闭, TabControl 选择夹, TabPage 选择页, ComboBox 组合框, string[] 修正编码的程序)
        {
            int 序号 = yzcdrjzsz已注册的热键值数组.IndexOf(热键标志);
            string 快捷文本 = 序号 < 0 ? null : yzcdkjwbsz已注册的快捷文本数组[序号];
            DataGridViewRow 行 = 新列表框.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => 快捷文本 != null && 快捷文本.Equals(r.Cells[0].Value));
            if (行 == null)
            {
                return;
            }
            string 内容 = System.Convert.ToString(行.Cells[1].Value);
            替换喊话内容_随机数字(ref 内容, "【{'6'-'15'}数字】");
            替换喊话内容_随机汉字(ref 内容, "【{'6'-'15'}汉字】");
            替换喊话内容_随机字母和数字(ref 内容, "【{'6'-'15'}字母和数字】");
            替换喊话内容_随机字母(ref 内容, "【{'6'-'15'}字母】");
            替换喊话内容_随机空格(ref 内容, "【{'6'-'15'}空格】");
            替换喊话内容_随机数量字母和数字(ref 内容, "【{'6'-'15'}字母和数字个】");
            替换喊话内容_随机数量汉字(ref 内容, "【{'6'-'15'}汉字字】");
            替换喊话内容_随机数量数字(ref 内容, "【{'6'-'15'}数字字】");
            替换喊话内容_随机数量字母(ref 内容, "【{'6'-'15'}字母个】");
            替换喊话内容_时间(ref 内容, "【时间】");
            IntPtr 前台窗口 = ck1窗口.GetForegroundWindow();
            if (是否追加QQ随机表情) 内容 += QQ表情[随机.Next(QQ表情.Length)];
            if (是否追加旺旺随机表情) 内容 += 旺旺表情[随机.Next(旺旺表情.Length)];
            if (是否追加微信随机表情) 内容 += 微信表情[随机.Next(微信表情.Length)];
            if (是否追加QQ名称) 内容 += 组合框_分割符.Text + ck1窗口.qbt取标题(前台窗口);
            if (是否覆盖模式) mnzhj模拟组合键_ctrl('A', 0);
            if (修正编码的程序 != null && 前台窗口.sfsyjc是否属于进程(修正编码的程序))
            {
                ck1窗口.fswbdjd发送文本到焦点_utf8_全角_奇数加空格(内容, (byte)Keys.V, (int)KeyModifiers.Ctrl, true);
            }
            else if (粘贴模式)
            {
                Clipboard.SetText(内容);
                mnzhj模拟组合键_ctrl('V');
            }
            else
            {
                ck1窗口.fswbdjd发送文本到焦点(前台窗口, 内容);
            }
            if (是否接tab) mndj模拟单击(Keys.Tab);
            if (是否接回车) mndj模拟单击(Keys.Enter);
            if (是否关闭) ck1窗口.gb关闭(前台窗口);
            if (是否锁定 && !ysddrjzsz已锁定的热键值数组.Contains(热键标志))
            {
                ysddrjzsz已锁定的热键值数组.Add(热键标志);
                ysddrjidsz已锁定的热键id数组.Add(热键标志);
                ysddkjwbsz已锁定的快捷文本数组.Add(快捷文本);
                ysddgnjzsz已锁定的功能键值数组.Add(wbqgnjz文本取功能键值(快捷文本));
            }
            选择夹.SelectedTab = 选择页;
            新列表框.CurrentCell = 行.Cells[0];
            组合框.Text = 内容;
        }

        /// <summary>
        /// Every id registered through here uses Shift as the modifier and 0 as the key value
        /// passed to jp1系统.zcrj注册热键. The id alone tells the registrations apart.
        /// </summary>
        public static void zcrj注册热键_shift(Form this窗口, int 注册id)
        {
            jp1系统.zcrj注册热键(
                这个窗口: this窗口,
                注册id: 注册id,
                热键枚举: KeyModifiers.Shift,
                热键value: 0);
        }

        /// <summary>
        /// Hands the id to jp1系统.zxrj注销热键_module1 for this form. The shared lists in this class are
        /// not changed.
        /// </summary>
        public static void zxrj注销热键(Form this窗口, int 注销id)
        {
            jp1系统.zxrj注销热键_module1(this窗口, 注销id);
        }
    }
}
