/*
 * Keeps one static set of state for a menu of category buttons, shared by every caller in the
 * process: a button list, several string and integer lists, menus, a list view and an entry mode
 * value. The static constructor runs once before any member is first used. It marks the menu as
 * not initialised, creates the button list and the other lists empty, and builds a sound file path
 * from qdbml取打包目录 and pjlj拼接路径. Public properties expose the panel, menus, selection values and
 * copied item lists, and rk入口 reads and writes the stored 入口 value.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;


namespace mokuai
{
    public class kjjlcd卷帘菜单
    {
         static Panel nbmb内部面版;
        /// <summary>
        /// Created empty in the static constructor, so callers can add buttons without checking for
        /// null.
        /// </summary>
        public static List<Button> lmsz栏目数组;
         static ContextMenuStrip lmcd栏目菜单_内部;
         static ContextMenuStrip xmcd项目菜单; 
         static ListView dqlbk当前列表框;
        public static Button antjlm按钮添加栏目;
         /// <summary>
         /// Set to false by the static constructor and not changed anywhere else in this class.
         /// </summary>
         static bool sfcsh是否初始化;
         static Button lsan临时按钮;
         static int zs1整数1;
         static int zs2整数2;
         static string yylj音乐路径;

         static List<string> lb1列表1;
         static List<string> lb2列表2;
         static List<string> lb3列表3;
         static bool bz标志;

         static List<string> lb4列表4;

         /// <summary>
         /// Unlike the fzdxm copied-item properties, this outer list is created empty in the static
         /// constructor, so it is never null after type initialisation unless a caller assigns
         /// null.
         /// </summary>
         public static List<List<string>> fzdwbszsz复制的文本数组数组; 

         static List<int> zslb整数列表;

         static List<string> lb5列表5;
         static List<string> lb6列表6;
         static List<string> lb7列表7;
         /// <summary>
         /// Backing field for rk入口; its default value 0 means it reads as 入口.tj添加 until something
         /// assigns it.
         /// </summary>
         static 入口 rkz入口值;
         static int zs3整数3;

         static ToolStrip gjl工具栏;
         static int zs4整数4;
        /// <summary>
        /// Auto-properties such as this one are not assigned by the static constructor, so they
        /// stay null until a caller sets them.
        /// </summary>
        public static Panel mb面版 { get; set; }
        public static ContextMenuStrip lmcd栏目菜单 { get; set; }

        public static void bfyy播放音乐() 
        {
        }

        public static ListView cjlbk超级列表框 { get; set; }

        public static void bzh标准化(ListView 超级列表框, ToolStrip 工具栏_类,Panel 面版, ContextMenuStrip 项目菜单, ContextMenuStrip 栏目菜单, string 音乐所在路径, EventHandler 添加栏目函数)
        {
        }

        public static int dqjhdlmid当前激活栏目id { get; set; }
        public static Button dqjhdlm当前激活的栏目 { get { return null; } }
        public static int dqjhdlmsy当前激活栏目索引 { get; set; }
        public static Button yjdan右击的栏目 { get; set; }

        public static void tjlm添加栏目_并激活_tag为数据库id(string 栏目标题, int 新增的主键值)
        {
        }

        public static List<string> xmwzsz项目网站数组 { get; set; }

        public static List<string> xmwzsz项目网址数组 { get; set; }

        public static bool sfylm是否有栏目 { get { return true; } }

        public static List<string> xmtpbzsz项目图片标志数组 { get; set; }

        public static List<string> xmidsz项目id数组 { get; set; }

        public static void qwzwzpic取网站网址pic(string 数据库名_不带扩展名, string 表名, string[] 列标题数组, string 爸爸id列标题, string 爸爸id, string 索引列标题)
        {
        }

        public static int qid取项目id_通过索引_有问题(int 栏目索引)
        {
            return 0;
        }

        public static int qsy取索引_通过id(int 栏目id)
        {
            return 0;
        }

        public static string xzxmtb选中项目图标_通过id { get { return null; } }

        public static string xzxmwz选中项目网址_通过id { get { return null; } }

        public static string xzxmqc选中项目全名_通过id { get { return null; } }

        public static int xzxmid选中项目id { get { return 0; } }

        public static int xzxmid选中项目id_支持跨窗口 { get { return 0; } }

        public static int xzxmsy选中项目索引_不支持跨窗口 { get { return 0; } }
        public static int xzxmsy选中项目索引_支持跨窗口 { get { return 0; } }

        public static int zqyjxmsy之前右击项目索引 { get; set; }

        public static int jhxmsy激活项目索引 { get { return 0; } }

        public static string qtb取图标(int 项目id)
        {
            return null;
        }

        public static string qwz取网址(int 项目id)
        {
            return null;
        }

        public static string qwzm取网站名(int 项目id)
        {
            return null;
        }

        public static int qxzxmid取选中项目id()
        {
            return 0;
        }
        public static int[] qsyxzxmid取所有选中项目id()
        {
            return null;
        }

        public static int qjhxmid取激活项目id()
        {
            return 0;
        }

        public static int qxmid取项目id(int 项目索引)
        {
            return 0;
        }

        public static string qxzxmwb取选中项目文本()
        {
            return null;
        }

        public static string qxzxmwz取选中项目网址()
        {
            return null;
        }

        public static string qxmwz取项目网址(int 项目id)
        {
            return null;
        }

        public static string qxmqm取项目全名(int 项目id)
        {
            return null;
        }

        public static void jhlsy激活类_索引_带访问数据库(int 准备激活的索引, bool 是否播放音乐)
        {
        }

        public static void jhlid激活类_id_带访问数据库_组合框(ComboBox 组合框)
        {
        }

        public static void jhlid激活类_id_带访问数据库(int 数据库_类id值)
        {
        }

        public static void jhlm激活栏目(int 栏目id)
        {
        }

        public static void qk清空()
        {
        }

        /// <summary>
        /// These four copied-item lists are separate auto-properties that start null; nothing in
        /// this class keeps their lengths in step with one another.
        /// </summary>
        public static List<int> fzdxmid复制的项目id { get; set; }

        public static List<string> fzdxmm复制的项目名 { get; set; }

        public static List<string> fzdxmwz复制的项目网址 { get; set; }

        public static List<string> fzdxmtb复制的项目图标 { get; set; }

        public static void fzxzxmdsz复制选中项目到数组()
        {
        }

        public static void fzxzxmdsz复制选中项目到数组_文本管理工具()
        {
        }

        public static void fzsyxz复制所有选中项目到数组_文本管理工具()
        {
        }

        /// <summary>
        /// Reads and writes rkz入口值 directly with no check, so a value cast from any int, such as
        /// (入口)7, is stored as given.
        /// </summary>
        public static 入口 rk入口 { get { return rkz入口值; } set { rkz入口值 = value; } }
        public static void tjbjhlm添加并激活保存配置的栏目(string[] 栏目标题数组, int[] id数组_设成tag)
        {
        }

        public static void tjbjhlm添加并激活栏目(string[] 栏目标题数组, int[] id数组_设成tag,int 被激活的栏目id)
        {
        }

        /// <summary>
        /// Runs once, before the first access to any static member. If a statement here throws, the
        /// runtime wraps the error in a TypeInitializationException and every later use of the
        /// class fails.
        /// </summary>
        static kjjlcd卷帘菜单() 
        {
            sfcsh是否初始化 = false;
            lmsz栏目数组 = new List<Button>();
            lb4列表4 = new List<string>();
            zslb整数列表 = new List<int>();
            // The result of pjlj拼接路径 is cast from object to string. A null result casts to null,
            // but any other non-string result throws InvalidCastException inside the type
            // initialiser.
            yylj音乐路径 = (string)pjlj拼接路径(qdbml取打包目录(), "音乐/写上模块现片.wav");
            antjlm按钮添加栏目 = new Button();
            lb3列表3 = new List<string>();
            fzdwbszsz复制的文本数组数组 = new List<List<string>>();
            lb6列表6 = new List<string>();
            lb1列表1 = new List<string>();
            lb7列表7 = new List<string>();
            lb2列表2 = new List<string>();
            lb5列表5 = new List<string>();
        }

        /// <summary>
        /// Takes and returns object, so the static constructor has to cast the result to string.
        /// </summary>
        static object pjlj拼接路径(object a, object b) {
            return (object)null;
        }

        private static object qdbml取打包目录()
        {
            return (object)null;
        }

        /// <summary>
        /// The values are numbered explicitly from 0 to 2, and default(入口) is 0, so an unset 入口
        /// value is tj添加 rather than w无.
        /// </summary>
        public enum 入口
        {
            tj添加 = 0,
            xg修改 = 1,
            w无 = 2,
        }
    }
}
