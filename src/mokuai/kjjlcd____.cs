/*
 * Keeps one static set of state for a menu of category buttons, shared by every caller in the
 * process: a button list, several string and integer lists, menus, a list view and an entry mode
 * value. The static constructor runs once before any member is first used. It marks the menu as not
 * initialised, creates the button list and the other lists empty, and builds the sound file path
 * 音乐/写上模块现片.wav under the program's folder from qdbml取打包目录 and pjlj拼接路径. bzh标准化 takes the list view,
 * tool strip (only kept), panel, menus, sound path and the add-category handler (the one static
 * button antjlm按钮添加栏目, at the panel's foot). Each category (栏目) is a button in the panel whose Tag
 * is the category's database id; clicking one activates it with the sound, right-clicking it sets
 * yjdan右击的栏目. Activating a category reads its items through Maticsoft.DBUtility.sjkall数据库 from the
 * SQLite database 卷帘菜单.db in the program's folder (sjkall's connection string is left pointing at
 * it), table 项目, columns 网站 (name), 网址 (address), 图标 (icon, the list view item's ImageKey), id, and
 * 栏目id (the category's id), in id order, into the list view and the four item lists. "Selected" is
 * the list view's first selected item, "active" its focused item, "right-clicked" the item last
 * right-clicked (the 支持跨窗口 lookups fall back to it when nothing is selected); an index or id with no
 * item gives -1 (null for text). rk入口 reads and writes the stored 入口 value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Media;
using System.Windows.Forms;
using Maticsoft.DBUtility;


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
        /// stay null until bzh标准化 or a caller sets them.
        /// </summary>
        public static Panel mb面版 { get; set; }
        public static ContextMenuStrip lmcd栏目菜单 { get; set; }

        public static void bfyy播放音乐() 
        {
            new SoundPlayer(yylj音乐路径).Play();
        }

        public static ListView cjlbk超级列表框 { get; set; }

        public static void bzh标准化(ListView 超级列表框, ToolStrip 工具栏_类,Panel 面版, ContextMenuStrip 项目菜单, ContextMenuStrip 栏目菜单, string 音乐所在路径, EventHandler 添加栏目函数)
        {
            cjlbk超级列表框 = dqlbk当前列表框 = 超级列表框;
            gjl工具栏 = 工具栏_类;
            mb面版 = nbmb内部面版 = 面版;
            xmcd项目菜单 = 超级列表框.ContextMenuStrip = 项目菜单;
            lmcd栏目菜单 = lmcd栏目菜单_内部 = 栏目菜单;
            yylj音乐路径 = (string)pjlj拼接路径(qdbml取打包目录(), 音乐所在路径);
            超级列表框.MouseDown += (s, e) =>
            {
                ListViewItem 项 = 超级列表框.GetItemAt(e.X, e.Y);
                if (e.Button == MouseButtons.Right && 项 != null)
                {
                    zqyjxmsy之前右击项目索引 = 项.Index;
                }
            };
            antjlm按钮添加栏目.Text = "添加栏目";
            antjlm按钮添加栏目.Dock = DockStyle.Bottom;
            antjlm按钮添加栏目.Click += 添加栏目函数;
            面版.Controls.Add(antjlm按钮添加栏目);
        }

        public static int dqjhdlmid当前激活栏目id { get; set; }
        public static Button dqjhdlm当前激活的栏目 { get { return lmsz栏目数组.Find(按钮 => (int)按钮.Tag == dqjhdlmid当前激活栏目id); } }
        public static int dqjhdlmsy当前激活栏目索引 { get; set; }
        public static Button yjdan右击的栏目 { get; set; }

        public static void tjlm添加栏目_并激活_tag为数据库id(string 栏目标题, int 新增的主键值)
        {
            tjlm添加栏目(栏目标题, 新增的主键值);
            jhlid激活类_id_带访问数据库(新增的主键值);
        }

        /// <summary>
        /// 栏目按钮加到面版（在已有栏目之下）；单击激活并播放音乐，右击记下 yjdan右击的栏目
        /// </summary>
        static void tjlm添加栏目(string 栏目标题, int 数据库id)
        {
            Button 按钮 = new Button { Text = 栏目标题, Tag = 数据库id, Dock = DockStyle.Top, ContextMenuStrip = lmcd栏目菜单_内部 };
            按钮.Click += (s, e) => jhlsy激活类_索引_带访问数据库(lmsz栏目数组.IndexOf(按钮), true);
            按钮.MouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    yjdan右击的栏目 = 按钮;
                }
            };
            lmsz栏目数组.Add(按钮);
            nbmb内部面版.Controls.Add(按钮);
            按钮.BringToFront();
        }

        public static List<string> xmwzsz项目网站数组 { get; set; }

        public static List<string> xmwzsz项目网址数组 { get; set; }

        public static bool sfylm是否有栏目 { get { return lmsz栏目数组.Count > 0; } }

        public static List<string> xmtpbzsz项目图片标志数组 { get; set; }

        public static List<string> xmidsz项目id数组 { get; set; }

        /// <summary>
        /// 列标题数组 names the name, address, icon and id columns, in that order; the rows whose
        /// 爸爸id列标题 is 爸爸id, ordered by 索引列标题, fill the item lists and the list view.
        /// </summary>
        public static void qwzwzpic取网站网址pic(string 数据库名_不带扩展名, string 表名, string[] 列标题数组, string 爸爸id列标题, string 爸爸id, string 索引列标题)
        {
            sjkall数据库.csh初始化_配置连接字符串(数据库名_不带扩展名, sjkall数据库.sjklx数据库类型.sqlite);
            DataTable 表 = sjkall数据库.zxcx执行查询_返回临时表("SELECT [" + string.Join("], [", 列标题数组) + "] FROM [" + 表名 + "] WHERE [" + 爸爸id列标题 + "] = @爸爸id ORDER BY [" + 索引列标题 + "]", new SQLiteParameter("@爸爸id", 爸爸id));
            qk清空项目();
            foreach (DataRow 行 in 表.Rows)
            {
                xmwzsz项目网站数组.Add(行[0].ToString());
                xmwzsz项目网址数组.Add(行[1].ToString());
                xmtpbzsz项目图片标志数组.Add(行[2].ToString());
                xmidsz项目id数组.Add(行[3].ToString());
                dqlbk当前列表框.Items.Add(行[0].ToString(), 行[2].ToString());
            }
        }

        /// <summary>
        /// 清空四个项目数组、列表框和之前右击的项目
        /// </summary>
        static void qk清空项目()
        {
            xmwzsz项目网站数组 = new List<string>();
            xmwzsz项目网址数组 = new List<string>();
            xmtpbzsz项目图片标志数组 = new List<string>();
            xmidsz项目id数组 = new List<string>();
            dqlbk当前列表框.Items.Clear();
            zqyjxmsy之前右击项目索引 = -1;
        }

        /// <summary>
        /// The id (Tag) of the category button at 栏目索引.
        /// </summary>
        public static int qid取项目id_通过索引_有问题(int 栏目索引)
        {
            return (int)lmsz栏目数组[栏目索引].Tag;
        }

        public static int qsy取索引_通过id(int 栏目id)
        {
            return lmsz栏目数组.FindIndex(按钮 => (int)按钮.Tag == 栏目id);
        }

        public static string xzxmtb选中项目图标_通过id { get { return qtb取图标(xzxmid选中项目id); } }

        public static string xzxmwz选中项目网址_通过id { get { return qwz取网址(xzxmid选中项目id); } }

        public static string xzxmqc选中项目全名_通过id { get { return qxmqm取项目全名(xzxmid选中项目id); } }

        public static int xzxmid选中项目id { get { return qxzxmid取选中项目id(); } }

        public static int xzxmid选中项目id_支持跨窗口 { get { return qxmid取项目id(xzxmsy选中项目索引_支持跨窗口); } }

        public static int xzxmsy选中项目索引_不支持跨窗口 { get { return dqlbk当前列表框.SelectedIndices.Count > 0 ? dqlbk当前列表框.SelectedIndices[0] : -1; } }
        public static int xzxmsy选中项目索引_支持跨窗口 { get { return dqlbk当前列表框.SelectedIndices.Count > 0 ? dqlbk当前列表框.SelectedIndices[0] : zqyjxmsy之前右击项目索引; } }

        public static int zqyjxmsy之前右击项目索引 { get; set; }

        public static int jhxmsy激活项目索引 { get { return dqlbk当前列表框.FocusedItem == null ? -1 : dqlbk当前列表框.FocusedItem.Index; } }

        public static string qtb取图标(int 项目id)
        {
            return qz取值(xmtpbzsz项目图片标志数组, 项目id);
        }

        public static string qwz取网址(int 项目id)
        {
            return qz取值(xmwzsz项目网址数组, 项目id);
        }

        public static string qwzm取网站名(int 项目id)
        {
            return qz取值(xmwzsz项目网站数组, 项目id);
        }

        /// <summary>
        /// 数组 中 id 为 项目id 的项目的值；没有这个 id 时 null
        /// </summary>
        static string qz取值(List<string> 数组, int 项目id)
        {
            int 索引 = xmidsz项目id数组.IndexOf(项目id.ToString());
            return 索引 < 0 ? null : 数组[索引];
        }

        public static int qxzxmid取选中项目id()
        {
            return qxmid取项目id(xzxmsy选中项目索引_不支持跨窗口);
        }
        public static int[] qsyxzxmid取所有选中项目id()
        {
            int[] 项目id = new int[dqlbk当前列表框.SelectedIndices.Count];
            for (int i = 0; i < 项目id.Length; i++)
            {
                项目id[i] = qxmid取项目id(dqlbk当前列表框.SelectedIndices[i]);
            }
            return 项目id;
        }

        public static int qjhxmid取激活项目id()
        {
            return qxmid取项目id(jhxmsy激活项目索引);
        }

        public static int qxmid取项目id(int 项目索引)
        {
            return 项目索引 < 0 ? -1 : int.Parse(xmidsz项目id数组[项目索引]);
        }

        public static string qxzxmwb取选中项目文本()
        {
            return xzxmsy选中项目索引_不支持跨窗口 < 0 ? null : dqlbk当前列表框.Items[xzxmsy选中项目索引_不支持跨窗口].Text;
        }

        public static string qxzxmwz取选中项目网址()
        {
            return qxmwz取项目网址(qxzxmid取选中项目id());
        }

        public static string qxmwz取项目网址(int 项目id)
        {
            return qwz取网址(项目id);
        }

        public static string qxmqm取项目全名(int 项目id)
        {
            return qwzm取网站名(项目id);
        }

        public static void jhlsy激活类_索引_带访问数据库(int 准备激活的索引, bool 是否播放音乐)
        {
            jhlid激活类_id_带访问数据库(qid取项目id_通过索引_有问题(准备激活的索引));
            if (是否播放音乐)
            {
                bfyy播放音乐();
            }
        }

        /// <summary>
        /// The selected item of 组合框 is a ComboboxItem whose Value is the category's id.
        /// </summary>
        public static void jhlid激活类_id_带访问数据库_组合框(ComboBox 组合框)
        {
            jhlid激活类_id_带访问数据库(Convert.ToInt32(((ComboboxItem)组合框.SelectedItem).Value));
        }

        public static void jhlid激活类_id_带访问数据库(int 数据库_类id值)
        {
            jhlm激活栏目(数据库_类id值);
            qwzwzpic取网站网址pic("卷帘菜单", "项目", new[] { "网站", "网址", "图标", "id" }, "栏目id", 数据库_类id值.ToString(), "id");
        }

        /// <summary>
        /// Makes 栏目id the active category (id and index) without reading the database.
        /// </summary>
        public static void jhlm激活栏目(int 栏目id)
        {
            dqjhdlmid当前激活栏目id = 栏目id;
            dqjhdlmsy当前激活栏目索引 = qsy取索引_通过id(栏目id);
        }

        /// <summary>
        /// Takes every category button out of the panel and empties the item lists and the list view.
        /// </summary>
        public static void qk清空()
        {
            foreach (Button 按钮 in lmsz栏目数组)
            {
                nbmb内部面版.Controls.Remove(按钮);
            }
            lmsz栏目数组.Clear();
            qk清空项目();
        }

        /// <summary>
        /// These four copied-item lists are separate auto-properties that start null until
        /// fzxzxmdsz复制选中项目到数组 fills them in step.
        /// </summary>
        public static List<int> fzdxmid复制的项目id { get; set; }

        public static List<string> fzdxmm复制的项目名 { get; set; }

        public static List<string> fzdxmwz复制的项目网址 { get; set; }

        public static List<string> fzdxmtb复制的项目图标 { get; set; }

        /// <summary>
        /// The selected items' id, name, address and icon into the four copied-item lists (new lists).
        /// </summary>
        public static void fzxzxmdsz复制选中项目到数组()
        {
            fzdxmid复制的项目id = new List<int>();
            fzdxmm复制的项目名 = new List<string>();
            fzdxmwz复制的项目网址 = new List<string>();
            fzdxmtb复制的项目图标 = new List<string>();
            foreach (int 索引 in dqlbk当前列表框.SelectedIndices)
            {
                fzdxmid复制的项目id.Add(qxmid取项目id(索引));
                fzdxmm复制的项目名.Add(xmwzsz项目网站数组[索引]);
                fzdxmwz复制的项目网址.Add(xmwzsz项目网址数组[索引]);
                fzdxmtb复制的项目图标.Add(xmtpbzsz项目图片标志数组[索引]);
            }
        }

        /// <summary>
        /// fzdwbszsz复制的文本数组数组 becomes the one selected (or right-clicked) item's name, address,
        /// icon and id.
        /// </summary>
        public static void fzxzxmdsz复制选中项目到数组_文本管理工具()
        {
            fzdwbszsz复制的文本数组数组.Clear();
            fzdwbszsz复制的文本数组数组.Add(xmwb项目文本(xzxmsy选中项目索引_支持跨窗口));
        }

        /// <summary>
        /// fzdwbszsz复制的文本数组数组 becomes each selected item's name, address, icon and id.
        /// </summary>
        public static void fzsyxz复制所有选中项目到数组_文本管理工具()
        {
            fzdwbszsz复制的文本数组数组.Clear();
            foreach (int 索引 in dqlbk当前列表框.SelectedIndices)
            {
                fzdwbszsz复制的文本数组数组.Add(xmwb项目文本(索引));
            }
        }

        /// <summary>
        /// 索引 处项目的网站名、网址、图标、id
        /// </summary>
        static List<string> xmwb项目文本(int 索引)
        {
            return new List<string> { xmwzsz项目网站数组[索引], xmwzsz项目网址数组[索引], xmtpbzsz项目图片标志数组[索引], xmidsz项目id数组[索引] };
        }

        /// <summary>
        /// Reads and writes rkz入口值 directly with no check, so a value cast from any int, such as
        /// (入口)7, is stored as given.
        /// </summary>
        public static 入口 rk入口 { get { return rkz入口值; } set { rkz入口值 = value; } }
        /// <summary>
        /// Adds the categories and activates the first.
        /// </summary>
        public static void tjbjhlm添加并激活保存配置的栏目(string[] 栏目标题数组, int[] id数组_设成tag)
        {
            tjbjhlm添加并激活栏目(栏目标题数组, id数组_设成tag, id数组_设成tag[0]);
        }

        public static void tjbjhlm添加并激活栏目(string[] 栏目标题数组, int[] id数组_设成tag,int 被激活的栏目id)
        {
            for (int i = 0; i < 栏目标题数组.Length; i++)
            {
                tjlm添加栏目(栏目标题数组[i], id数组_设成tag[i]);
            }
            jhlid激活类_id_带访问数据库(被激活的栏目id);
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
            // The result of pjlj拼接路径 is cast from object to string.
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
        /// b joined under the folder a (b itself when it is a full path). Takes and returns object,
        /// so the callers cast the result to string.
        /// </summary>
        static object pjlj拼接路径(object a, object b) {
            return System.IO.Path.Combine((string)a, (string)b);
        }

        /// <summary>
        /// The program's folder.
        /// </summary>
        private static object qdbml取打包目录()
        {
            return 模块.dg脚本.c此脚本所在目录;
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
