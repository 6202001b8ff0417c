/*
 * Tests kjjlcd卷帘菜单, a static menu whose categories are buttons on a Panel and whose items come
 * from a SQLite table 项目 into a ListView. The constructor rebuilds the database and the menu
 * before every test and activates category 一, so each test starts with 甲 and 乙 listed. Dispose
 * clears the static menu and removes the shared add button, because that state outlives the form.
 * Listed items are compared through 显示的, which joins each item's text with its image key.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// kjjlcd卷帘菜单 on a form with categories 一 (id 1: 甲, 乙) and 二 (id 2: 丙) in 卷帘菜单.db; 一 is active.
    /// </summary>
    public class 卷帘菜单测试 : IDisposable
    {
        readonly Form 窗口 = new Form();
        readonly ListView 列表 = new ListView { View = View.List };
        readonly Panel 面版 = new Panel();
        /// <summary>
        /// Counts clicks on the add-category button, through the handler passed to bzh标准化.
        /// </summary>
        int 添加次数;
        /// <summary>
        /// The database file sits in the program's folder. It is deleted before and after each test
        /// so rows from one test never reach the next.
        /// </summary>
        static readonly string 库 = dg脚本.c此脚本所在目录 + "卷帘菜单.db";

        public 卷帘菜单测试()
        {
            // Deleting first means the CREATE TABLE below never meets an existing table.
            File.Delete(库);
            sjkall数据库.csh初始化_配置连接字符串("卷帘菜单", sjkall数据库.sjklx数据库类型.sqlite);
            // INTEGER PRIMARY KEY numbers rows in insert order: 甲 1, 乙 2, 丙 3. 栏目id puts 甲 and 乙
            // under category 1 and 丙 under category 2.
            sjkall数据库.zxzsg执行增删改_返回影响总行数("CREATE TABLE 项目 (id INTEGER PRIMARY KEY, 网站 TEXT, 网址 TEXT, 图标 TEXT, 栏目id INTEGER);" +
                "INSERT INTO 项目 (网站, 网址, 图标, 栏目id) VALUES ('甲', 'http://a/', 'a', 1), ('乙', 'http://b/', 'b', 1), ('丙', 'http://c/', 'c', 2)");
            窗口.Controls.Add(列表);
            窗口.Controls.Add(面版);
            窗口.Show();
            // The lambda becomes the add button's click handler. The sound name and the two
            // context menus complete bzh标准化's arguments.
            kjjlcd卷帘菜单.bzh标准化(列表, new ToolStrip(), 面版, new ContextMenuStrip(), new ContextMenuStrip(), "音.wav", (s, e) => 添加次数++);
            // Names and database ids are paired by position. The trailing 1 leaves category 一 (id
            // 1) active, so 甲 and 乙 fill the list.
            kjjlcd卷帘菜单.tjbjhlm添加并激活栏目(new[] { "一", "二" }, new[] { 1, 2 }, 1);
        }

        public void Dispose()
        {
            kjjlcd卷帘菜单.qk清空();
            面版.Controls.Remove(kjjlcd卷帘菜单.antjlm按钮添加栏目);   // one static button serves every form
            窗口.Dispose();
            File.Delete(库);
        }

        /// <summary>
        /// For example, 甲 with icon a reads as 甲a, so one string checks both name and icon.
        /// </summary>
        string[] 显示的() => 列表.Items.Cast<ListViewItem>().Select(项 => 项.Text + 项.ImageKey).ToArray();

        [Fact]
        public void 添加并激活栏目()
        {
            Assert.Equal(new[] { "甲a", "乙b" }, 显示的());
            Assert.Equal("一", kjjlcd卷帘菜单.dqjhdlm当前激活的栏目.Text);
            // Category 三 has no rows, so activating it empties the list. It is the third category,
            // so its index is 2.
            kjjlcd卷帘菜单.tjlm添加栏目_并激活_tag为数据库id("三", 3);
            Assert.Empty(列表.Items);
            Assert.Equal(2, kjjlcd卷帘菜单.dqjhdlmsy当前激活栏目索引);
            // The three category buttons plus the add-category button.
            Assert.Equal(4, 面版.Controls.Count);
            kjjlcd卷帘菜单.antjlm按钮添加栏目.PerformClick();
            Assert.Equal(1, 添加次数);
        }

        [Fact]
        public void 按索引_id_组合框激活()
        {
            // Index 1 is the second category, 二. Its only row 丙 shows, and the active id becomes
            // 2.
            kjjlcd卷帘菜单.jhlsy激活类_索引_带访问数据库(1, false);
            Assert.Equal(new[] { "丙c" }, 显示的());
            Assert.Equal(2, kjjlcd卷帘菜单.dqjhdlmid当前激活栏目id);
            kjjlcd卷帘菜单.jhlid激活类_id_带访问数据库(1);
            Assert.Equal(new[] { "甲a", "乙b" }, 显示的());
            ComboBox 组合框 = new ComboBox();
            组合框.Items.Add(new ComboboxItem { Text = "二", Value = 2 });
            组合框.SelectedIndex = 0;
            // The selected item's Value carries the category id, here 2.
            kjjlcd卷帘菜单.jhlid激活类_id_带访问数据库_组合框(组合框);
            Assert.Equal(new[] { "丙c" }, 显示的());
        }

        [Fact]
        public void 按id和索引查找()
        {
            // List index 1 holds 乙, whose database id is 2.
            Assert.Equal(2, kjjlcd卷帘菜单.qid取项目id_通过索引_有问题(1));
            Assert.Equal(1, kjjlcd卷帘菜单.qsy取索引_通过id(2));
            // An id with no listed item gives -1.
            Assert.Equal(-1, kjjlcd卷帘菜单.qsy取索引_通过id(9));
            Assert.Equal(2, kjjlcd卷帘菜单.qxmid取项目id(1));
            Assert.Equal("http://b/", kjjlcd卷帘菜单.qwz取网址(2));
            Assert.Equal("b", kjjlcd卷帘菜单.qtb取图标(2));
            Assert.Equal("乙", kjjlcd卷帘菜单.qxmqm取项目全名(2));
            // 丙 (id 3) belongs to category 二, which is not shown now, so there is no address.
            Assert.Null(kjjlcd卷帘菜单.qwz取网址(3));
        }

        [Fact]
        public void 选中_激活_右击的项目()
        {
            // With nothing selected, the selected id is -1.
            Assert.Equal(-1, kjjlcd卷帘菜单.xzxmid选中项目id);
            // Setting the previous right-click index to 0 makes the cross-window variant report
            // 甲's id 1 without any selection.
            kjjlcd卷帘菜单.zqyjxmsy之前右击项目索引 = 0;
            Assert.Equal(1, kjjlcd卷帘菜单.xzxmid选中项目id_支持跨窗口);
            列表.Items[1].Selected = true;
            Assert.Equal(2, kjjlcd卷帘菜单.xzxmid选中项目id);
            Assert.Equal("乙", kjjlcd卷帘菜单.qxzxmwb取选中项目文本());
            Assert.Equal("http://b/", kjjlcd卷帘菜单.qxzxmwz取选中项目网址());
            Assert.Equal("b", kjjlcd卷帘菜单.xzxmtb选中项目图标_通过id);
            // The active item follows focus, not selection: with 乙 selected and 甲 focused, the
            // result is 1.
            列表.FocusedItem = 列表.Items[0];
            Assert.Equal(1, kjjlcd卷帘菜单.qjhxmid取激活项目id());
        }

        [Fact]
        public void 复制选中项目()
        {
            列表.Items[0].Selected = 列表.Items[1].Selected = true;
            Assert.Equal(new[] { 1, 2 }, kjjlcd卷帘菜单.qsyxzxmid取所有选中项目id());
            kjjlcd卷帘菜单.fzxzxmdsz复制选中项目到数组();
            Assert.Equal(new[] { 1, 2 }, kjjlcd卷帘菜单.fzdxmid复制的项目id);
            Assert.Equal(new[] { "http://a/", "http://b/" }, kjjlcd卷帘菜单.fzdxmwz复制的项目网址);
            kjjlcd卷帘菜单.fzsyxz复制所有选中项目到数组_文本管理工具();
            // Each copied row holds name, address, icon and id as text. Row 1 is 乙.
            Assert.Equal(new[] { "乙", "http://b/", "b", "2" }, kjjlcd卷帘菜单.fzdwbszsz复制的文本数组数组[1]);
            kjjlcd卷帘菜单.fzxzxmdsz复制选中项目到数组_文本管理工具();
            // With both items still selected, this variant yields a single row, 甲.
            Assert.Equal("甲", Assert.Single(kjjlcd卷帘菜单.fzdwbszsz复制的文本数组数组)[0]);
        }

        [Fact]
        public void 清空()
        {
            kjjlcd卷帘菜单.qk清空();
            Assert.False(kjjlcd卷帘菜单.sfylm是否有栏目);
            // Only the shared add button remains on the panel after clearing.
            Assert.Equal(1, 面版.Controls.Count);
            Assert.Empty(列表.Items);
            Assert.Null(kjjlcd卷帘菜单.qwz取网址(1));
        }
    }
}
