/*
 * Covers several module types with one job each. It saves and loads a DataGridView scroll offset
 * and CheckBox states, reads a SplitContainer distance from cached data, and fills chat templates
 * with random text. It also downloads a picture from a local server, drives a ListViewEx subclass
 * by double-click and a raw message, reads regex sub-matches, binds a CheckedListBox and loads
 * picture boxes from a storage folder. Settings in kj.dll in the script folder outlive each test,
 * so the first test deletes that file and the CheckBox test uses a random name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// Jobs that run through the types the first commit lacked.
    /// </summary>
    public class 补齐类型测试
    {
        [Fact]
        public void 新列表框_滚动条位置存入配置再载入()
        {
            // Deleting the file first means the first load finds nothing stored.
            File.Delete(dg脚本.c此脚本所在目录 + "kj.dll");
            using (Form 窗口 = new Form { Width = 200, Height = 200 })
            {
                DataGridView 表 = new DataGridView { Dock = DockStyle.Fill };
                // Five columns of 150 px are wider than a 200 px form, so a horizontal offset of
                // 120 is reachable.
                for (int i = 0; i < 5; i++) 表.Columns.Add("c" + i, "c" + i);
                foreach (DataGridViewColumn 列 in 表.Columns) 列.Width = 150;
                表.Rows.Add("a", "b", "c", "d", "e");
                窗口.Controls.Add(表);
                窗口.Show();
                var 新列表框 = new kj5xlbk新列表框();
                新列表框.zrgdtwz载入滚动条位置(表);   // nothing stored yet: back to 0
                Assert.Equal(0, 表.HorizontalScrollingOffset);
                表.HorizontalScrollingOffset = 120;
                新列表框.bcgdtwz保存滚动条位置(表);
                // The offset is stored as the text 120 under section 新列表框滚动条, key 横位置.
                Assert.Equal("120", 脚本文本.取配置值2(dg脚本.c此脚本所在目录 + "kj.dll", "新列表框滚动条", "横位置"));
                表.HorizontalScrollingOffset = 0;
                新列表框.zrgdtwz载入滚动条位置(表);
                Assert.Equal(120, 表.HorizontalScrollingOffset);
            }
        }

        [Fact]
        public void 选择框_选中状态读写配置()
        {
            CheckBox 选择框 = new CheckBox { Name = "选择框_测试" + Guid.NewGuid().ToString("N") };
            选择框.dxpz读写配置_选中状态改变_事件在前(默认选中: true);
            Assert.True(选择框.Checked);             // nothing stored: the default
            选择框.Checked = false;                   // the change is written
            // A second box with the same name reads the stored false rather than the default true.
            CheckBox 下次 = new CheckBox { Name = 选择框.Name };
            下次.dxpz读写配置_选中状态改变_事件在前(默认选中: true);
            Assert.False(下次.Checked);

            // A temp ini path keeps this file apart from kj.dll.
            string 配置 = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            // Both forms have the same Form > TabControl > TabPage > Panel > two CheckBox nesting,
            // so the names match between writer and reader.
            Func<Form> 造窗口 = () =>
            {
                Form 窗口 = new Form();
                TabControl 选择夹 = new TabControl();
                TabPage 页 = new TabPage();
                Panel 面板 = new Panel();
                面板.Controls.Add(new CheckBox { Name = "甲" });
                面板.Controls.Add(new CheckBox { Name = "乙" });
                页.Controls.Add(面板);
                选择夹.TabPages.Add(页);
                窗口.Controls.Add(选择夹);
                return 窗口;
            };
            Form 第一 = 造窗口();
            ((CheckBox)第一.Controls.Find("乙", true)[0]).Checked = true;
            // Writing from one form and reading into a fresh one copies each box's state by name:
            // 甲 stays unchecked and 乙 becomes checked.
            kjxzk选择框.xpz写配置_TabControl_TabPage_Panel(第一, 配置);
            Form 第二 = 造窗口();
            kjxzk选择框.dpz读配置_TabControl_TabPage_Panel(第二, 配置);
            Assert.False(((CheckBox)第二.Controls.Find("甲", true)[0]).Checked);
            Assert.True(((CheckBox)第二.Controls.Find("乙", true)[0]).Checked);
        }

        [Fact]
        public void 分割容器_存下的位置载入时用上()
        {
            SplitContainer 分割容器 = new SplitContainer { Name = "splitContainer2", Width = 400, Height = 300 };
            // The cached value under the container's name plus 宽 wins over the 100 passed next.
            exe激活锁定_数据库.cdcz写缓存数据("splitContainer2宽", "170");
            kjfgrq分割容器.dxpz读写配置_分割线位置(分割容器, 100);
            Assert.Equal(170, 分割容器.SplitterDistance);
        }

        [Fact]
        public void K线图_取卦停在第一个真条件()
        {
            // The result is the 1-based position of the first true argument: false, true, true
            // gives 2, and no true gives 0.
            Assert.Equal(2, kxt1K线图.qg取卦(false, true, true));
            Assert.Equal(0, kxt1K线图.qg取卦(false, false));
        }

        [Fact]
        public void 键盘_喊话模板换成随机内容()
        {
            string 文本;
            // Every occurrence of the marker is replaced, here both 【数字】 each becoming 1 to 4
            // digits.
            文本 = "号【数字】码【数字】"; jp1键盘.替换喊话内容_随机数字(ref 文本, "【数字】");
            Assert.Matches(@"^号\d{1,4}码\d{1,4}$", 文本);
            文本 = "【汉字】"; jp1键盘.替换喊话内容_随机汉字(ref 文本, "【汉字】");
            // The range 4e00..9fa5 holds the common CJK ideographs, so one random Han character is
            // expected.
            Assert.Matches(@"^[\u4e00-\u9fa5]$", 文本);
            文本 = "【字母和数字】"; jp1键盘.替换喊话内容_随机字母和数字(ref 文本, "【字母和数字】");
            Assert.Matches(@"^[A-Za-z0-9]$", 文本);
            文本 = "【字母】"; jp1键盘.替换喊话内容_随机字母(ref 文本, "【字母】");
            Assert.Matches(@"^[A-Za-z]$", 文本);
            文本 = "a【空格】b"; jp1键盘.替换喊话内容_随机空格(ref 文本, "【空格】");
            // The space marker becomes 1 to 10 spaces, while the 数量 variants give 6 to 15
            // characters.
            Assert.Matches(@"^a {1,10}b$", 文本);
            文本 = "【数量】"; jp1键盘.替换喊话内容_随机数量字母和数字(ref 文本, "【数量】");
            Assert.Matches(@"^[A-Za-z0-9]{6,15}$", 文本);
            文本 = "【数量】"; jp1键盘.替换喊话内容_随机数量汉字(ref 文本, "【数量】");
            Assert.Matches(@"^[\u4e00-\u9fa5]{6,15}$", 文本);
            文本 = "【数量】"; jp1键盘.替换喊话内容_随机数量字母(ref 文本, "【数量】");
            Assert.Matches(@"^[A-Za-z]{6,15}$", 文本);
            文本 = "【时间】"; jp1键盘.替换喊话内容_时间(ref 文本, "【时间】");
            // ParseExact throws unless the text has exactly this format, and the 5-second window
            // allows for a slow run.
            DateTime 时间 = DateTime.ParseExact(文本, "yyyy年MM月dd日HH时mm分ss秒", null);
            Assert.True(Math.Abs((DateTime.Now - 时间).TotalSeconds) < 5);
        }

        /// <summary>
        /// Builds an 8x6 all-red PNG in memory for the image tests.
        /// </summary>
        static byte[] 红图()
        {
            using (Bitmap 位图 = new Bitmap(8, 6))
            using (MemoryStream 流 = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(位图)) g.Clear(Color.Red);
                位图.Save(流, ImageFormat.Png);
                return 流.ToArray();
            }
        }

        [Fact]
        public void 图片_网络图片下到临时文件后显示()
        {
            using (本地服务器 服务器 = 本地服务器.文件(红图()))
            using (Form 窗口 = new Form())
            {
                PictureBox 图片框 = new PictureBox();
                窗口.Controls.Add(图片框);
                窗口.Show();
                tp4图片 图片 = new tp4图片();
                图片.dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(图片框, 服务器.地址 + "a.png");
                // The temp-folder target is already set when the call returns, while the image
                // arrives later, hence the wait.
                Assert.StartsWith(Path.GetTempPath(), 图片._图片所在本地);
                Assert.True(界面.等待(() => 图片框.Image != null));
                Assert.Equal(new Size(8, 6), 图片框.Image.Size);
                // The picture is stretched to fit the box.
                Assert.Equal(PictureBoxSizeMode.StretchImage, 图片框.SizeMode);
            }
        }

        /// <summary>
        /// This subclass exposes the protected OnDoubleClick and WndProc so the tests can drive
        /// ListViewEx directly.
        /// </summary>
        class 测试列表 : ListViewEx
        {
            public void 双击() { OnDoubleClick(EventArgs.Empty); }
            /// <summary>
            /// Builds a message for the list's own handle with both parameters zero and passes it
            /// to WndProc.
            /// </summary>
            public void 消息(int 编号) { Message 消息 = Message.Create(Handle, 编号, IntPtr.Zero, IntPtr.Zero); WndProc(ref 消息); }

            /// <summary>One row 甲 | 乙 on a shown 窗口, the second column's Tag 标记, the cursor over 乙.</summary>
            public static 测试列表 放在(Form 窗口, object 标记)
            {
                测试列表 列表 = new 测试列表 { View = View.Details, Dock = DockStyle.Fill };
                列表.Columns.Add(new ColumnHeader { Text = "名", Width = 100 });
                列表.Columns.Add(new ColumnHeader { Text = "值", Width = 100, Tag = 标记 });
                列表.Items.Add(new ListViewItem(new[] { "甲", "乙" }));
                窗口.Controls.Add(列表);
                窗口.Show();
                列表.FocusedItem = 列表.Items[0];
                Rectangle 格 = 列表.Items[0].SubItems[1].Bounds;
                // The cursor is placed 10 px in and 2 px down inside the second cell, and the wait
                // confirms it is inside that cell before returning.
                Cursor.Position = 列表.PointToScreen(new Point(格.X + 10, 格.Y + 2));
                Assert.True(界面.等待(() => 格.Contains(列表.PointToClient(Control.MousePosition))));
                return 列表;
            }
        }

        [Fact]
        public void 列表_双击带文本标记的列插入表单序列()
        {
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                测试列表 列表 = 测试列表.放在(窗口, "【账号】");
                TextBox 序列 = new TextBox { Text = "ab" };
                序列.SelectionStart = 1;
                // The insert target is a static field, so the text goes in at its caret, between a
                // and b.
                txt_需要填写的表单序列.bjk编辑框 = 序列;
                // The column's Tag text is inserted at SelectionStart 1, giving a【账号】b.
                列表.双击();
                Assert.Equal("a【账号】b", 序列.Text);
            }
        }

        [Fact]
        public void 列表_双击格子就地编辑_回车写回_消息7只隐藏()
        {
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                // With no Tag, the double-click opens an in-place editor instead.
                测试列表 列表 = 测试列表.放在(窗口, null);
                列表.双击();
                // The editor is the only TextBox child; it is placed over the cell and holds the
                // cell's text.
                TextBox 编辑框 = 列表.Controls.OfType<TextBox>().Single();
                Assert.True(编辑框.Visible);
                Assert.Equal(列表.Items[0].SubItems[1].Bounds.Location, 编辑框.Location);
                Assert.Equal("乙", 编辑框.Text);
                编辑框.Text = "丙";
                // A KeyPress of '\r' writes 丙 into the cell and hides the editor.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(编辑框, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal("丙", 列表.Items[0].SubItems[1].Text);
                Assert.False(编辑框.Visible);

                列表.双击();
                编辑框.Text = "丁";
                // Message 7 hides the editor without writing 丁 back, so the cell keeps 丙.
                列表.消息(0x7);
                Assert.False(编辑框.Visible);
                Assert.Equal("丙", 列表.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void 超级编辑框_插入文本接在末尾()
        {
            RichTextBox 编辑框 = new RichTextBox { Text = "甲" };
            // The new text goes after the existing 甲.
            kjcjbjk超级编辑框.crwb插入文本(编辑框, "乙");
            Assert.Equal("甲乙", 编辑框.Text);
        }

        [Fact]
        public void 正则_顺序非空子匹配()
        {
            var 集合 = zz1正则.cj创建("<b>甲</b><b>乙</b>", "<b>(.*?)</b>");
            // Two matches give 甲 and then 乙, so index 1 returns 乙.
            Assert.Equal("乙", zz1正则.qzppwb取子匹配文本_顺序非空(集合, 1, ""));
            集合 = zz1正则.cj创建("<td></td><td>乙</td>", "<td>(.*?)</td><td>(.*?)</td>");
            // The single match has two groups, and the first of them is empty.
            Assert.Equal(2, zz1正则.qzppsl取子匹配数量(集合));
            // The empty group is skipped, so index 0 already returns 乙.
            Assert.Equal("乙", zz1正则.qzppwb取子匹配文本_顺序非空(集合, 0, ""));
            // With no match the result is a single space, even though the third argument is empty.
            Assert.Equal(" ", zz1正则.qzppwb取子匹配文本_顺序非空(zz1正则.cj创建("", "(a)"), 0, ""));
        }

        public class 行 { public int id { get; set; } public string title { get; set; } }

        [Fact]
        public void 选择列表框_绑定数据显示标题带值()
        {
            CheckedListBox 选择列表框 = new CheckedListBox();
            // Each row becomes a ComboboxItem showing the named property, and its Value 8 comes
            // from id without naming id.
            选择列表框.bdsj绑定数据(new List<行> { new 行 { id = 7, title = "七" }, new 行 { id = 8, title = "八" } }, "title");
            ComboboxItem 项 = (ComboboxItem)选择列表框.Items[1];
            Assert.Equal("八", 项.ToString());
            Assert.Equal(8, 项.Value);
            Assert.Empty(选择列表框.CheckedItems);

            // Items are cleared because binding adds to what is already there.
            选择列表框.Items.Clear();
            // With the value and checked property names given, rows whose gouxuan is true start
            // checked.
            选择列表框.bdsj绑定数据(new List<选中行> { new 选中行 { id = 1, title = "一", gouxuan = true }, new 选中行 { id = 2, title = "二" } }, "title", "id", "gouxuan");
            Assert.Equal(new[] { "一" }, 选择列表框.CheckedItems.Cast<ComboboxItem>().Select(项目 => 项目.ToString()));
        }

        public class 选中行 : 行 { public bool gouxuan { get; set; } }

        [Fact]
        public void 封装_小图从存储地址载入并带链接()
        {
            // The unique temp folder ends in a separator because file names are appended to it
            // directly.
            string 目录 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(目录);
            File.WriteAllBytes(目录 + "1.png", 红图());
            // The storage address is a static field, and pictures are loaded from it by file name.
            t停用变量.wd网站图片网盘存储地址 = 目录;
            PictureBox[] 图片框 = { new PictureBox() };
            // 小图 loads 1.png into the box and puts the link in its Tag.
            fz1封装.wdqtrj我的其它软件_小图(new Form(), 图片框, new[] { "1.png" }, new[] { "http://127.0.0.1/a" });
            Assert.Equal(new Size(8, 6), 图片框[0].Image.Size);
            Assert.Equal("http://127.0.0.1/a", 图片框[0].Tag);
            fz1封装.wdqtrj我的其它软件_小大图(new Form(), 图片框, new[] { "1.png" }, new[] { "http://127.0.0.1/a" }, new[] { "2.png" });
            // 小大图 puts the link, followed by a fixed piece of text and the big picture's name
            // 2.png, in Tag.
            Assert.Equal("http://127.0.0.1/a1345Xfzw896j6KJ2.png", 图片框[0].Tag);
        }
    }
}
