/*
 * Declares user32 and kernel32 window calls through platform invoke, some private and some public
 * under alternate names set with EntryPoint, along with two structs laid out to match the native
 * RECT and GUITHREADINFO records. Public static helpers sit on top of these, several of them
 * extension methods on IntPtr or Form, for callers that hold a window handle, a title, a class
 * name or a Process. The class has no fields, so its calls share no state and need no set order.
 * Every helper carries NoInlining, which keeps each one its own call frame.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace mokuai
{
    public static class ck1窗口
    {
         /// <summary>
         /// Queues the message on the target window's thread and returns at once, without waiting
         /// for the window procedure as SendMessage does.
         /// </summary>
         [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool PostMessage(IntPtr hWnd, int Msg, uint wParam, long lParam);
         /// <summary>
         /// Matches top-level windows by class name and title, where a null argument matches any
         /// value; returns zero when nothing matches.
         /// </summary>
         [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
         /// <summary>
         /// Searches the children of hwndParent, starting after child hwndChildAfter; a zero parent
         /// searches the desktop's top-level windows.
         /// </summary>
         [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
         /// <summary>
         /// The A suffix binds the ANSI export, so the class and title strings are passed as ANSI
         /// text.
         /// </summary>
         [DllImport("user32.dll")]
        private static extern IntPtr FindWindowExA(IntPtr? hwndParent, IntPtr? hwndChildAfter, string lpszClass, string lpszWindow);
        //这个函数是取 窗口内部控件
         [DllImport("user32.dll")]
        private static extern IntPtr FindWindowExA(IntPtr hwndParent, int hwndChildAfter, string lpszClass, int lpszWindow);
         /// <summary>
         /// Passing 0 for the int second argument starts the search at the first child.
         /// </summary>
         [DllImport("user32.dll")]
        private static extern IntPtr FindWindowExA(IntPtr hwndParent, int hwndChildAfter, string lpszClass, string lpszWindow);
         /// <summary>
         /// Copies at most nMaxCount minus one characters plus a terminator into the builder and
         /// returns the count copied, 0 for an empty title or an error, so the builder's capacity
         /// must be at least nMaxCount.
         /// </summary>
         [DllImport("user32.dll")]
         public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
         /// <summary>
         /// Reads the value stored at index nIndex, for example GWL_STYLE (-16) or GWL_EXSTYLE (-20).
         /// </summary>
         [DllImport("user32.dll", SetLastError = true)]
        private static extern long GetWindowLongA(IntPtr hWnd, int nIndex);
         [DllImport("user32.dll")]
       private static extern int GetWindowLongA(int hWnd, int nIndex);
         /// <summary>
         /// Returns zero when no window attached to the calling thread's message queue is active.
         /// </summary>
         [DllImport("user32.dll")]
         public static extern IntPtr GetActiveWindow();//程序内部获取 当前激活窗口
         /// <summary>
         /// Unlike GetActiveWindow this is system-wide, and it can return zero while activation is
         /// passing between windows.
         /// </summary>
         [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
         public static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Returns the first child in Z order; a zero hWnd gives the topmost window under the
        /// desktop.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetTopWindow(IntPtr hWnd);//获取 最顶层窗口函数
        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();//桌面窗口句柄

        /// <summary>
        /// Fills rc with the outer bounds in screen coordinates, borders included, and returns
        /// nonzero on success.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
         private static extern Int32 GetWindowRect(
             IntPtr hWnd,
            out 矩形区域 rc);

        /// <summary>
        /// 显示指定窗体
        /// </summary>
        /// <param name="hwnd">窗体句柄</param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="cx"></param>
        /// <param name="cy"></param>
        /// <param name="wFlags"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]//显示指定窗体  句柄 X坐标 Y 宽 高 标志
        public static extern Int32 SetWindowPos(IntPtr hwnd, Int32 hWndInsertAfter, Int32 x, Int32 y, Int32 cx, Int32 cy, Int32 wFlags);

        /// <summary>
        /// Posts the show-state change to the window's own thread, so a hung target cannot block
        /// the caller.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hwnd, int cmdShow);

        /// <summary>
        /// Windows can refuse the change when the calling process does not meet its foreground
        /// rules, and then this returns false.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
       
        //发送文本
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, string lParam); //函数 传 句柄 消息码 地址 和 内容   
        /// <summary>
        /// Blocks until the target has handled the message; with WM_SETTEXT (0x000C) the string
        /// becomes the new text.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(Int32 hWnd, Int32 Msg, Int32 wParam, string lParam); //函数 传 句柄 消息码 地址 和 内容      
        /// <summary>
        /// The result says whether the window was visible before the call, not whether the call
        /// succeeded.
        /// </summary>
        [DllImport("user32.dll")]//这个函数是回复 窗体显示状态的
        private static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);

       /// <summary>
       /// idThread is a thread id, where 0 means the foreground thread; cbSize in pgui must hold the
       /// struct size before the call.
       /// </summary>
       [DllImport("user32.dll")]
        private static extern bool GetGUIThreadInfo(uint idThread, ref GUITHREADINFO pgui);//取激活窗口信息
         /// <summary>
         /// Form for messages whose lParam is a number or a raw pointer rather than text.
         /// </summary>
         [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(
             IntPtr hWnd,
             uint Msg,
             IntPtr wParam,
             IntPtr lParam);

        /// <summary>
        /// Returns the creating thread's id; a nonzero lpdwProcessId must point to memory that
        /// receives the process id, and IntPtr.Zero skips it.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern UInt32 GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);

         [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int SetWindowText(int hwnd, string lpString); //函数 传 句柄 内容
         /// <summary>
         /// Passing 0 as the second argument gives a null pointer, so only the thread id comes
         /// back.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int hqckgl获取窗口关联(int 句柄, int lpWindowName);
         /// <summary>
         /// The return value is the thread id, while the out argument receives the process id.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int hqckgl获取窗口关联(int 句柄, out int lpWindowName);//它需要的是PID
         /// <summary>
         /// The calling thread's id, paired with a window's thread id when attaching input.
         /// </summary>
         [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
        public static extern Int32 hqsbf获取识别符();
         /// <summary>
         /// Restores a minimized window and activates it; the native success flag is dropped by the
         /// void return.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "OpenIcon")]
        public static extern void hy还原(IntPtr 窗口句柄);//还原窗口
         [DllImport("user32.dll", EntryPoint = "OpenIcon")]
        public static extern void hy还原(int 窗口句柄);//此函数为 整数版
         /// <summary>
         /// idAttach attaches to idAttachTo when fAttach is nonzero and detaches when it is 0;
         /// while attached the threads share focus and active-window state, which lets focus calls
         /// reach another thread's windows, and a later call with fAttach = 0 undoes it.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "AttachThreadInput")]
        public static extern int jcgl进程关联(int idAttach, int idAttachTo, int fAttach);
         /// <summary>
         /// Returns the owner for an owned top-level window, and zero when there is neither parent
         /// nor owner.
         /// </summary>
         [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetParent(IntPtr hWnd);//获取父窗口句柄
         /// <summary>
         /// Returns the number of characters copied, zero on failure.
         /// </summary>
         [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
         /// <summary>
         /// Takes screen coordinates and returns zero when no window lies at that point.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr qckjbzb取窗口句柄_坐标(int xPoint, int yPoint);
         /// <summary>
         /// Only sees focus inside the calling thread's queue, so it gives zero for another
         /// thread's window unless input is attached.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "GetFocus")]
        public static extern int qjd取焦点_返回焦点句柄();
         /// <summary>
         /// Checks the visible style on the window and its parents, so a window covered by others
         /// still counts as visible.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
        public static extern bool sfkj是否可见(IntPtr hWnd);
         /// <summary>
         /// The bool marshals as a 4-byte BOOL, so true sends show command 1 (SW_SHOWNORMAL) and
         /// false sends 0 (SW_HIDE).
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        public static extern bool xsyc显示隐藏_api(IntPtr 窗口句柄, bool 是否显示);
         /// <summary>
         /// Converts text in CodePage to UTF-16; cchMultiByte of -1 reads up to the terminator, and
         /// cchWideChar of 0 returns the needed size without writing.
         /// </summary>
         [DllImport("kernel32", EntryPoint = "MultiByteToWideChar")]
        public static extern int zhwz组合文字(int CodePage, int dwFlags, string lpMultiByteStr, int cchMultiByte, [MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr, int cchWideChar);
         /// <summary>
         /// Minimizes the window; it does not destroy it.
         /// </summary>
         [DllImport("user32.dll", EntryPoint = "CloseWindow")]
        public static extern void zxh最小化(IntPtr 窗口句柄);//最小化窗口
        /// <summary>
        /// C# lays struct fields out in sequence, so this order must stay as it is to match RECT;
        /// width is Right - Left, for example Left 100 and Right 900 give 800.
        /// </summary>
        public struct 矩形区域
        {
            public int Left;//定义一个长方形结构
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Fields follow the native record's order, and GetGUIThreadInfo reads cbSize first to
        /// check the size.
        /// </summary>
        public struct GUITHREADINFO
        {
            public int cbSize;
            public int flags;
            public IntPtr hwndActive;//线程激活窗体
            public IntPtr hwndFocus;//线程焦点窗口
            public IntPtr hwndCapture;//线程捕获窗口
            public IntPtr hwndMenuOwner;//线程菜单所有者窗体
            public IntPtr hwndMoveSize;//线程移动大小窗体
            public IntPtr hwndCaret;//线程脱字符窗体
            public 矩形区域 rcCaret;//脱字符矩形
        };

        /// <summary>
        /// The nullable return lets a caller tell no result apart from a struct of zeros.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GUITHREADINFO? GetGuiThreadInfo(IntPtr hwnd)
        {
            GUITHREADINFO 信息 = new GUITHREADINFO();
            信息.cbSize = Marshal.SizeOf(信息);
            if (GetGUIThreadInfo(GetWindowThreadProcessId(hwnd, IntPtr.Zero), ref 信息))
            {
                return 信息;
            }
            return null;
        }

        /// <summary>
        /// WM_SETTEXT to the focused control of the foreground window: the text replaces its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswb发送文本(string text)
        {
            GUITHREADINFO? 信息 = GetGuiThreadInfo(GetForegroundWindow());
            if (信息 != null)
            {
                SendMessage(信息.Value.hwndFocus, 0x000C, IntPtr.Zero, text);
            }
        }

        /// <summary>
        /// The last two parameters are optional, so omitted ones arrive as null and true. With no
        /// such control the named processes are ended; when success is judged, the click (BM_CLICK)
        /// is repeated, up to three times, while the control is still there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void djkj点击控件(IntPtr 父窗口句柄, string 控件标题, string 没找到控件句柄结束的进程_不带扩展名 = null, bool 是否判断点击成功 = true) //点击控件
        {
            IntPtr 控件句柄 = qkjjb取控件句柄(父窗口句柄, 控件标题);
            if (控件句柄 == IntPtr.Zero && 没找到控件句柄结束的进程_不带扩展名 != null)
            {
                foreach (Process 进程 in Process.GetProcessesByName(没找到控件句柄结束的进程_不带扩展名))
                {
                    进程.Kill();
                }
            }
            for (int 次数 = 0; 次数 < 3 && 控件句柄 != IntPtr.Zero; 次数++)
            {
                cfjsl重复激活延时(父窗口句柄);
                SendMessage(控件句柄, 0x00F5, IntPtr.Zero, IntPtr.Zero);
                控件句柄 = 是否判断点击成功 ? qkjjb取控件句柄(父窗口句柄, 控件标题) : IntPtr.Zero;
            }
        }

        /// <summary>
        /// Brings the window to the foreground, trying again after a pause while it is not there yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void cfjsl重复激活延时(IntPtr 窗口句柄)
        {
            for (int 次数 = 0; 次数 < 3 && GetForegroundWindow() != 窗口句柄; 次数++)
            {
                SetForegroundWindow(窗口句柄);
                System.Threading.Thread.Sleep(50);
            }
        }
        #region 发送文本到焦点  
        /// <summary>
        /// 发送文本到焦点
        /// </summary>
        /// <param name="句柄">窗口句柄</param>
        /// <param name="待发送文本">要输入的文本</param>
        /// <remarks>Types the text into the focused control of the window's thread, one WM_CHAR per character.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点(IntPtr 句柄, string 待发送文本)  // 发送文本到 焦点
        {
            GUITHREADINFO? 信息 = GetGuiThreadInfo(句柄);
            if (信息 == null)
            {
                return;
            }
            foreach (char 字 in 待发送文本)
            {
                SendMessage(信息.Value.hwndFocus, 0x0102, (IntPtr)字, IntPtr.Zero);
            }
        }

        #region 游戏输不了
        /// <summary>
        /// Typed into the foreground window's focus as messages, which games do not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_游戏输不了(string 待发送文本)
        {
            fswbdjd发送文本到焦点(GetForegroundWindow(), 待发送文本);
        }
        #endregion
        #region 测试_追加模式
        /// <summary>
        /// The caret of the foreground window's focused control goes to the end (EM_SETSEL) and the
        /// text is added there (EM_REPLACESEL).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_测试_追加模式(string 待发送文本)
        {
            GUITHREADINFO? 信息 = GetGuiThreadInfo(GetForegroundWindow());
            if (信息 != null)
            {
                SendMessage(信息.Value.hwndFocus, 0x00B1, (IntPtr)int.MaxValue, (IntPtr)int.MaxValue);
                SendMessage(信息.Value.hwndFocus, 0x00C2, IntPtr.Zero, 待发送文本);
            }
        }
        #endregion 测试_追加模式

        #region 中文乱码
        /// <summary>
        /// WM_CHAR per character to this thread's focus through the ANSI SendMessage, so on Windows
        /// characters past the code page (Chinese) come out garbled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_中文乱码(string 待发送文本)
        {
            int 焦点句柄 = qjd取焦点_返回焦点句柄();
            foreach (char 字 in 待发送文本)
            {
                SendMessage(焦点句柄, 0x0102, 字, null);
            }
        }
        #endregion 

        /// <summary>
        /// Pastes through the clipboard with the given key and modifiers (jp1键盘.KeyModifiers values),
        /// a space added when the text's UTF-8 byte count is odd; the clipboard's text can be put back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_utf8_全角_奇数加空格(string 待发送文本, byte 键代码, Int32 功能键值, bool 是否还原原剪贴板内容 = false)  //发送文本到焦点
        {
            string 原剪贴板内容 = Clipboard.GetText();
            Clipboard.SetText(Encoding.UTF8.GetByteCount(待发送文本) % 2 == 1 ? 待发送文本 + " " : 待发送文本);
            jp1键盘.mnaj模拟按键((jp1键盘.KeyModifiers)功能键值 + "+" + (Keys)键代码);
            if (是否还原原剪贴板内容 && 原剪贴板内容.Length > 0)
            {
                Clipboard.SetText(原剪贴板内容);
            }
        }
       
        /// <summary>
        /// As an extension on IntPtr it is called as handle.qckpid取窗口PID(); the bare throw rethrows
        /// with the original stack trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qckpid取窗口PID(this IntPtr 窗口句柄)//取窗口PID
        {
            try
            {
                int 进程id;
                hqckgl获取窗口关联(窗口句柄.ToInt32(), out 进程id);
                return 进程id;
            }
            catch (Exception)
            { throw; }
           
        }


        /// <summary>
        /// 类名 defaults to null when the caller passes only a title. Searches the desktop's
        /// top-level windows through the int overload: the IntPtr? one cannot be marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄_null参数传不了(string 标题, string 类名 = null) // 取窗口句柄
        {
                return FindWindowExA(IntPtr.Zero, 0, 类名, 标题);
        }
      
        //取窗口句柄(标题,类名)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄(string 标题, string 类名 = null) // 取窗口句柄
        {
            try
            {
                
                return FindWindow(类名, 标题);
            }
            catch (Exception)
            {
                throw;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbjh取窗口句柄_激活_桌面不为0()
        {
           
                return GetForegroundWindow();
        }

        /// <summary>
        /// Zero when the foreground window belongs to explorer (the desktop, but also its folder
        /// windows). The catch returns IntPtr.Zero instead of rethrowing, so callers get zero both
        /// for an exception and for no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbjh取窗口句柄_激活_桌面为0_判断进程有问题_视频全屏居然也为0()
        {
           try
            {
                IntPtr 窗口句柄 = GetForegroundWindow();
                return 窗口句柄.sfsyjc是否属于进程("explorer") ? IntPtr.Zero : 窗口句柄;
            }
            catch (Exception)
            {

                return IntPtr.Zero;
            }


        }
         ///取窗口句柄(顶层)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbdc取窗口句柄_顶层_问题() // 取窗口句柄
        {
            try
            {
                return GetTopWindow(IntPtr.Zero);
            }
            catch (Exception)
            {
                throw;
            }
        }



        // 取窗口句柄(窗口句柄) 
        // The outermost parent: the handle itself when it has none.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄_父窗口(IntPtr 窗口句柄)// 取窗口句柄
        {
            try
            {
                while (GetParent(窗口句柄) != IntPtr.Zero)
                {
                    窗口句柄 = GetParent(窗口句柄);
                }
                return 窗口句柄;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qkjjb取控件句柄(IntPtr 父窗口句柄, string 控件标题)//取 控件句柄
        {
            try
            {
               

                return FindWindowExA(父窗口句柄, 0, null, 控件标题);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the builder itself, so a caller calls ToString for the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StringBuilder qbt取标题(IntPtr 窗口句柄)//取 文本返回
        {
            try
            {
                StringBuilder 标题 = new StringBuilder(512);
                GetWindowText(窗口句柄, 标题, 标题.Capacity);
                return 标题;
            }
            catch (Exception)
            {

                throw;
            }

        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qlm取类名(this IntPtr 窗口句柄)//取 窗口类名
        {
            try
            {
                StringBuilder 类名 = new StringBuilder(256);
                GetClassName(窗口句柄, 类名, 类名.Capacity);
                return 类名.ToString();
            }
            catch (Exception)
            {

                throw;
            }

        }



        //取进程名
        // With names given, the name only when it is one of them (case counts), else null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qjcm取进程名(this IntPtr 窗口句柄, params string[] 进程名_不带exe)
        {
            try
            {
                string 进程名 = Process.GetProcessById(窗口句柄.qckpid取窗口PID()).ProcessName;
                return 进程名_不带exe.Length == 0 || Array.IndexOf(进程名_不带exe, 进程名) >= 0 ? 进程名 : null;
            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
        //取窗口矩形
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjxqy取窗口矩形区域(IntPtr hwnd, out 矩形区域 rc)
        {
            try
            {
                return (IntPtr)GetWindowRect(hwnd, out rc);
            }
            catch
            {
               
                throw;
            }
        }

        #region 判断是否置顶

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfjhzm是否激活桌面()
        {
           
                return qckjbjh取窗口句柄_激活_桌面为0_判断进程有问题_视频全屏居然也为0() == IntPtr.Zero;

           
        }
        #endregion
        //判断是否无遮挡
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfwzd是否无遮挡(this Form this窗口)
        {
            return GetForegroundWindow() == this窗口.Handle || sfzd是否置顶(this窗口.Handle);
        }


        //判断是否前台置顶
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfzd是否置顶(IntPtr 窗口句柄)//判断窗口 置顶 状态
        {
            return (GetWindowLongA(窗口句柄, -20) & 0x8) != 0;//WS_EX_TOPMOST
        }

        //判断是否顶层
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfdc是否顶层_有问题(this Form this窗口)
        {
                return qckjbdc取窗口句柄_顶层_问题() == this窗口.Handle;
        }
          


        #region 判断是否最小化
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfzxh是否最小化(this IntPtr 句柄)
        {
            return (GetWindowLongA(句柄, -16) & 0x20000000) != 0;//WS_MINIMIZE

          
        }
         
         
        #endregion
       
        /// <summary>
        /// The params array takes any number of names, including none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfsyjc是否属于进程(this IntPtr 窗口句柄, params string[] 进程名_不区分大小写)
        {
            try
            {
                string 进程名 = 窗口句柄.qjcm取进程名();
                return Array.Exists(进程名_不区分大小写, 名 => string.Equals(名, 进程名, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception)
            {
                throw;
            }
        }
      
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zdqdck置顶前端窗口_已置顶取消()
        {
            IntPtr 窗口句柄 = GetForegroundWindow();
            SetWindowPos(窗口句柄, sfzd是否置顶(窗口句柄) ? -2 : -1, 0, 0, 0, 0, 0x0003);//HWND_NOTOPMOST : HWND_TOPMOST, SWP_NOSIZE | SWP_NOMOVE
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetFocus(IntPtr hWnd);

        //设置输入焦点函数
        // This thread's input is attached to the window's thread for the SetFocus call, then detached.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(IntPtr 句柄)
        {
            int 线程id = hqckgl获取窗口关联(句柄.ToInt32(), 0);
            jcgl进程关联(hqsbf获取识别符(), 线程id, 1);
            SetFocus(句柄);
            int 焦点句柄 = qjd取焦点_返回焦点句柄();
            jcgl进程关联(hqsbf获取识别符(), 线程id, 0);
            return 焦点句柄;           //返回句柄
        }

        //设置窗口标题函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zbt置标题(IntPtr 句柄, string str)//设置窗口标题
        {
            try
            {
                SetWindowText(句柄.ToInt32(), str);
            }
            catch (Exception)
            {

                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zjd置焦点(IntPtr 句柄)//置焦点
        {
            if (句柄.sfzxh是否最小化())
            {
                hy还原(句柄);
            }
            SetForegroundWindow(句柄);
        }

        /// <summary>
        /// Parameters mirror the private PostMessage declaration: handle, message, then a uint
        /// wParam and a long lParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdxxzs投递消息整数(IntPtr hwnd, int msg, uint wParam, long lParam)
        {
            PostMessage(hwnd, msg, wParam, lParam);
        }

        /// <summary>
        /// Posts WM_CLOSE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void gb关闭(IntPtr 窗口句柄)
        {
            tdxxzs投递消息整数(窗口句柄, 0x0010, 0, 0);
        }

        /// <summary>
        /// Takes a Process instance, not a window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdxszdjc前端显示指定进程(Process 进程实例)
        {
            zjd置焦点(进程实例.MainWindowHandle);
        }
    }
}
