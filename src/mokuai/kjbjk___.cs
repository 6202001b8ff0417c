/*
 * Static extension helpers for Windows Forms text boxes, with a Win32 scroll-bar query declared
 * alongside them. Callers pass a TextBox, and for some methods its Form, to methods that attach
 * behaviour or report measurements. GetScrollInfo fills a SCROLLINFO record. The SIF mask bits
 * choose which of its fields are read, and SB_VERT picks the vertical bar. The SB_THUMBPOSITION
 * and WM_VSCROLL values belong to the vertical-scroll message. All state lives in static fields,
 * so every form and text box that uses the class shares it.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using mokuai;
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
        private static bool 提示标志;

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
        /// The getter always returns true and the setter ignores the assigned value, so this switch
        /// always reads as on.
        /// </summary>
        public static bool sfxsts是否显示提示
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Like the flag above, this always reads true, and assignments have no effect.
        /// </summary>
        public static bool sfxsbc是否显示报错
        {
            get { return true; }
            set { }
        }
        #endregion


        #region 错误提示
        public static void cwts错误提示(TextBox 编辑框, ErrorProvider 报错控件, string 提示内容, bool 报错条件)
        {
        }
        #endregion







        #region 获取主窗口高度
        public static int qckgd取窗口高度_主窗口(this TextBox 编辑框, Form this窗口)
        {
            return 0;
        }
        #endregion


        #region 取编辑框内文本总行数
        public static int qbjknwbzhs取编辑框内文本总行数(this TextBox 编辑框)
        {
            return 0;
        }
        #endregion

        #region 取编辑框一行的高度
        public static int qyhgd取一行高度(this TextBox 编辑框_被取高度)
        {
            return 0;
        }
        #endregion


        #region 取编辑框内文本高度
        public static int qbjknwbgd取编辑框内文本高度(this TextBox 编辑框_被取高度, Form this窗口)
        {
            return 0;
        }
        #endregion



        #region 热键框
        public static void rjk热键框(Form this窗口, TextBox 编辑框, int 区别码)
        {

          
        }

        #endregion






        #region 事件回车
        public static void sjhc事件回车(this TextBox 编辑框, KeyEventHandler 按钮事件函数名)
        {

       

        }

        public static void sjhc事件回车(KeyEventHandler[] 按钮事件函数名, params TextBox[] 编辑框)
        {

          
        }
        #endregion




        #region 输入限制



      


        #region 输入限制_只允许输入数字_无法粘贴
        public static void srxz输入限制_只允许输入数字_无法粘贴(this TextBox 编辑框)
        {

        }
        #endregion
        #endregion

        #region 事件

        #region 事件_拖入文件或文件夹
        public static void sjtrwj1事件_拖入文件或文件夹(this TextBox 编辑框, bool 只识别文件夹 = false, bool 只识别文件 = false, EventHandler 临时卸载的文本变化事件 = null)
        {

         
        }
        #endregion




        #region 事件修改
        public static void sjxg事件修改_失焦后(this TextBox 编辑框, Action 无参函数)
        {


        }
        #endregion




        #region 事件 右键复制 编辑框数组
        //当 需要右键复制多个编辑框的时候的一种设计
        public static void sjyjfz事件_右键复制(this TextBox[] 编辑框数组, string[] 编辑框内容)
        {
         
        }
        #endregion

        #region  事件 行数变化
        public static void sjhsbh事件行数变化(this TextBox 编辑框, Form this窗口, wchsx无参函数型 行数变化后执行)
        {
           
        }
        #endregion






        #region 事件_显示所有文本

        public static void sjxssywb事件显示所有文本(this TextBox 编辑框, Form this窗口, TextBox 编辑框_窗口外)
        {
          
        }



        #region 添加序号列
        public static void tjxhl添加序号列(this TextBox 编辑框, TextBox 编辑框_序号)
        {
          
        }

        private static void 添加序号列_刷新(object 参数)
        {
        }
        #endregion



        #region 显示所有文本_改变窗体大小
        public static void xssywb显示所有文本_改变窗体大小(this TextBox 编辑框, Form this窗口)
        {
                 
        }
        #endregion



        #region 选中所有文本
        public static void xzsywb选中所有文本(this TextBox 编辑框)
        {
            
        }



        #endregion
        #endregion

        #endregion




        #endregion

        #region 编辑框_遍历所有编辑框控件
        /// <summary>
        /// 遍历编辑框 并标准化
        /// </summary>
        public static void bzhsybjk标准化所有编辑框(this Form this窗口)
        {
          
        }
       

        /// <summary>
        /// 遍历编辑框
        /// </summary>
        public static List<Control> blbjk遍历编辑框(this Form this窗口)
        {
            return null;
        }

        private static void 递归遍历编辑框(object 控件, ref List<Control> 列表)
        {
           
        }
        #endregion







        #region 控件工具栏交换
        public static void bjkjnr编辑控件内容_down事件内(
            this ToolStripLabel 工具栏标签, TextBox bjkxg编辑框_隐藏, int left, int top)
        {
           

        }

      












        public static void bjkjnr编辑控件内容_down事件内(this ToolStripButton 工具栏标签, 
            Form this窗口, TextBox bjkxg编辑框_隐藏, int left, int top)
        {
            
        }
        #endregion





        public static void bc报错(this TextBox 编辑框, string 错误提示)
        {
            

        }

        #region dxpz读写配置




        //当 用户 修改 或 写入了 编辑框内容后 
        public static void dxpz1读写配置_用户修改后(this TextBox 编辑框, string 默认值)
        {
           
        }

        //当 代码 修改了 编辑框内容后 
        public static void dxpz2读写配置_代码修改后(this TextBox 编辑框, string 默认值)
        {
           
        }


        private static void 读写配置_事件(object sender, object e)
        {
           
        }
        #endregion




        public static void jzhdsrjd禁止获得输入焦点(this TextBox 编辑框, Form 编辑框所在窗口)
        {
            

        }

        private static void 禁止焦点_事件(object sender, object e)
        {
           
        }


    }
}
