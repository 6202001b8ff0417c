/*
 * Runs the sjkall数据库 helpers against a SQLite file in the temp folder. Each test instance points
 * the static connection string and table name at its own new file, creates table 网站 and fills it
 * with three rows through a batch, and the test then queries or changes it. Several helpers take
 * no table argument, so they rely on the bm表名 set in the constructor. Further tests cover the
 * reader extensions, reflection lookup, batched updates, a hand rollback, and saving and deleting
 * 新列表框 grid rows in a second table.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// Row type for table 网站; the batch insert and reflection lookup match its property names to
    /// column names, and the longs match how SQLite INTEGER values come back (Int64).
    /// </summary>
    public class 网站
    {
        public long id { get; set; }
        public string 名称 { get; set; }
        public long 序号 { get; set; }
    }

    /// <summary>
    /// Row type for the grid test: id reads and writes _id33_列值, which starts as an empty string,
    /// not null.
    /// </summary>
    public class 网站行
    {
        public string 名称 { get; set; }
        public string id { get { return _id33_列值; } set { _id33_列值 = value; } }
        public string _id33_列值 { get; set; } = "";
    }

    /// <summary>
    /// sjkall数据库 on a temp database; each test starts from a table 网站 of three rows put in by the batch.
    /// </summary>
    public class 数据库测试 : IDisposable
    {
        /// <summary>
        /// xunit makes a new instance for each test, so the GUID name gives every test its own
        /// database file.
        /// </summary>
        readonly string 库 = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public void Dispose() => File.Delete(库);

        public 数据库测试()
        {
            // Both values are static, shared by all tests in the class, so each test sets them
            // again here before using them.
            sjkall数据库.连接字符串 = "Data Source=" + 库;
            sjkall数据库.bm表名 = "网站";
            sjkall数据库.zxzsg执行增删改_返回影响总行数("CREATE TABLE 网站 (id INTEGER PRIMARY KEY, 名称 TEXT, 序号 INTEGER)");
            // The batch opens here, queues one insert per object and runs them all at the end; the
            // tests expect ids 1, 2 and 3 for 甲, 乙 and 丙, and 序号 values 1, 7 and 1.
            sjkall数据库.plzb1批量准备_循环外();
            foreach (string 名称 in new[] { "甲", "乙", "丙" })
                sjkall数据库.z1增.plzb批量准备<网站>("网站", new 网站 { 名称 = 名称, 序号 = 名称 == "乙" ? 7 : 1 });
            sjkall数据库.plzx批量执行_循环外();
        }

        static object 首值(string sql) => sjkall数据库.zxcx执行查询_返回首行首列数据(sql);

        [Fact]
        public void 连接字符串_数据库名在程序目录()
        {
            // A GUID name without hyphens, so the files this test makes in the program directory
            // don't collide with others.
            string 名 = Guid.NewGuid().ToString("N");
            sjkall数据库.csh初始化_配置连接字符串(名, sjkall数据库.sjklx数据库类型.mdb);
            // Contains, not Equal, because the string may hold more than the data source.
            Assert.Contains("Data Source=" + dg脚本.c此脚本所在目录 + 名 + ".mdb", sjkall数据库.连接字符串);
            sjkall数据库.csh初始化_配置连接字符串(名, sjkall数据库.sjklx数据库类型.sqlite);
            using (SQLiteConnection 连接 = new SQLiteConnection(sjkall数据库.连接字符串))
            {
                连接.dk打开();
                // Opening twice on one connection must not throw, so dk打开 has to cope with a
                // connection that is already open.
                连接.dk打开();
                // SQLite creates the .db file on first open, which is what this checks.
                Assert.True(File.Exists(dg脚本.c此脚本所在目录 + 名 + ".db"));
                连接.gb关闭();
                Assert.Equal(System.Data.ConnectionState.Closed, 连接.State);
            }
            // The connection string still points here; the next test's constructor sets it again.
            File.Delete(dg脚本.c此脚本所在目录 + 名 + ".db");
        }

        [Fact]
        public void 取列值()
        {
            Assert.Equal(new[] { "甲", "乙", "丙" }, sjkall数据库.qzdlsj取指定列数据<string>("名称"));
            // Three rows hold 1, 7 and 1, but the result is {1, 7}, so the helper returns each
            // distinct value once.
            Assert.Equal(new[] { 1, 7 }, sjkall数据库.qzdlsj取指定列数据<int>("序号"));
            Assert.Equal(new[] { 3 }, sjkall数据库.zxcx执行查询_返回数组<int>("SELECT id FROM 网站 WHERE 名称 = '丙'", "id"));
        }

        [Fact]
        public void 首行首列()
        {
            Assert.Equal("乙", sjkall数据库.zxcx执行查询_返回首行首列数据("SELECT 名称 FROM 网站 WHERE id = @id", new SQLiteParameter("@id", 2)));
        }

        [Fact]
        public void 读取器()
        {
            using (SQLiteDataReader 读 = sjkall数据库.zxcx执行查询_返回reaeder("SELECT 名称, 序号 FROM 网站 ORDER BY id"))
            {
                // Reading one object moves the reader past 甲, and the INTEGER column arrives as a
                // long (1L).
                Assert.Equal(new object[] { "甲", 1L }, 读.qcygdx取出一个对象的数据<网站>().ToArray());
                // The dictionary list carries on from the reader's position, so it holds only 乙
                // (7) and 丙.
                List<Dictionary<string, object>> 其余 = 读.qczd取出字典_数列_有问题<网站>();
                Assert.Equal(2, 其余.Count);
                Assert.Equal("丙", 其余[1]["名称"]);
                Assert.Equal(7L, 其余[0]["序号"]);
            }
        }

        [Fact]
        public void 临时表和临时数据库()
        {
            // 序号 = 1 matches 甲 and 丙, so row index 1 is 丙.
            Assert.Equal("丙", sjkall数据库.zxcx执行查询_返回临时表("SELECT * FROM 网站 WHERE 序号 = @x", new SQLiteParameter("@x", 1)).Rows[1]["名称"]);
            Assert.Equal(3, sjkall数据库.zxcx执行查询_返回临时数据库("SELECT * FROM 网站").Tables[0].Rows.Count);
        }

        [Fact]
        public void 查出对象()
        {
            // Finds every 网站 row whose 序号 is 1 and fills each object, id included (丙 has id 3).
            List<网站> 对象 = fs2反射_可实例化<网站>.czsj查找数据_返回一个对象_数列("网站", "序号", 1);
            Assert.Equal(new[] { "甲", "丙" }, 对象.ConvertAll(x => x.名称));
            Assert.Equal(3, 对象[1].id);
        }

        [Fact]
        public void 是否存在()
        {
            // Looks in the bm表名 table, with both string and integer values.
            Assert.True(sjkall数据库.sfcz是否存在("名称", "乙"));
            Assert.False(sjkall数据库.sfcz是否存在("名称", "丁"));
            Assert.True(sjkall数据库.sfcz是否存在("序号", 7));
            Assert.False(sjkall数据库.sfcz是否存在("序号", 8));
        }

        [Fact]
        public void 增删改行数()
        {
            // Two rows have 序号 1, so the update reports 2; after 乙 is deleted both remaining names
            // are 戊, and the distinct list gives one value.
            Assert.Equal(2, sjkall数据库.zxzsg执行增删改_返回影响总行数("UPDATE 网站 SET 名称 = @n WHERE 序号 = 1", new SQLiteParameter("@n", "戊")));
            Assert.Equal(1, sjkall数据库.zxzsg执行增删改_返回影响总行数("DELETE FROM 网站 WHERE 名称 = '乙'"));
            Assert.Equal(new[] { "戊" }, sjkall数据库.qzdlsj取指定列数据<string>("名称"));
        }

        [Fact]
        public void 批量改()
        {
            // Every call up to plzx批量执行_循环外 joins one batch. Row 1 gets 子; row 2 gets 丑 and "2" as
            // text for an integer column; row 3 gets 寅/3 and then 卯/4 keyed on id, the later
            // change winning; raw SQL adds 辰 with id 4 and sets its 序号 to 5. Row 1 keeps 序号 1, so
            // the distinct 序号 values are 1, 2, 4, 5.
            sjkall数据库.plzb1批量准备_循环外();
            sjkall数据库.g1改.plzb1批量准备("网站", 1, "名称", "子");
            sjkall数据库.g1改.plzb1批量准备_数组("网站", 2, new[] { "名称", "序号" }, new[] { "丑", "2" });
            sjkall数据库.g1改.plzbsl批量准备_数列("网站", new List<网站> { new 网站 { id = 3, 名称 = "寅", 序号 = 3 } });
            sjkall数据库.plgx批量更新<网站>(new 网站 { id = 3, 名称 = "卯", 序号 = 4 }, "id");
            sjkall数据库.plzbzxsql批量准备执行sql("INSERT INTO 网站 (名称) VALUES ('辰')", "UPDATE 网站 SET 序号 = 5 WHERE 名称 = '辰'");
            sjkall数据库.plzx批量执行_循环外();
            Assert.Equal(new[] { "子", "丑", "卯", "辰" }, sjkall数据库.zxcx执行查询_返回数组<string>("SELECT 名称 FROM 网站 ORDER BY id", "名称"));
            Assert.Equal(new[] { 1, 2, 4, 5 }, sjkall数据库.qzdlsj取指定列数据<int>("序号"));
        }

        [Fact]
        public void 回滚的批量不留数据()
        {
            sjkall数据库.plzb1批量准备_循环外();
            sjkall数据库.z1增.plzb批量准备<网站>("网站", new 网站 { 名称 = "丁" });
            sjkall数据库.plzbzxsql批量准备执行sql("DELETE FROM 网站");
            // Rolling back the batch's own transaction by hand discards the queued insert and
            // delete; the connection is closed by hand too, since the batch is never executed.
            sjkall数据库.sw事务.Rollback();
            sjkall数据库.sjklj数据库连接.gb关闭();
            // COUNT(*) comes back as a long.
            Assert.Equal(3L, 首值("SELECT COUNT(*) FROM 网站"));
        }

        [Fact]
        public void 新列表框_保存得id_删除出表()
        {
            // Column order matches the grid's 名称 and id columns.
            sjkall数据库.zxzsg执行增删改_返回影响总行数("CREATE TABLE 表 (名称 TEXT, id INTEGER PRIMARY KEY)");
            using (Form 窗口 = new Form())
            {
                DataGridView 表格 = new DataGridView { AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                表格.Columns.Add("名称", "名称");
                表格.Columns.Add("id", "id");
                窗口.Controls.Add(表格);
                窗口.Show();
                List<网站行> 数据源 = new List<网站行>();
                foreach (string 名称 in new[] { "甲", "乙" })
                {
                    表格.Rows.Add(名称, null);
                    数据源.Add(new 网站行 { 名称 = 名称 });
                    // Saves the row just added, by its index; for 乙 the new id comes back into the
                    // grid's id cell as the text "2".
                    sjxlbk数据_新列表框<网站行>.bchsj保存行数据(表格, 数据源.Count - 1, "表", 数据源);
                }
                Assert.Equal("2", 表格.Rows[1].Cells[1].Value);
                Assert.Equal("乙", 首值("SELECT 名称 FROM 表 WHERE id = 2"));
                // Only row 1 (乙) is selected, so deleting removes it from grid, list and table,
                // leaving 甲.
                表格.ClearSelection();
                表格.Rows[1].Selected = true;
                sjxlbk数据_新列表框<网站行>.scsyxzh删除所有选中行(表格, "表", 数据源, 0);
                Assert.Equal(1, 表格.RowCount);
                Assert.Equal("甲", 首值("SELECT group_concat(名称) FROM 表"));

                foreach (string 名称 in new[] { "丙", "丁" })       // rows 0 and 2 go, the lower one first
                {
                    表格.Rows.Add(名称, null);
                    数据源.Add(new 网站行 { 名称 = 名称 });
                }
                // In full row selection, setting the current cell selects its row, so the
                // selection is cleared after it; row 1 (丙) stays current but unselected.
                表格.CurrentCell = 表格[0, 1];
                表格.ClearSelection();
                表格.Rows[2].Selected = true;
                表格.Rows[0].Selected = true;
                sjxlbk数据_新列表框<网站行>.scsyxzh删除所有选中行(表格, "表", 数据源);
                // 甲 and 丁 are gone from the list, leaving only 丙.
                Assert.Equal("丙", string.Join(",", 数据源.ConvertAll(行 => 行.名称)));
                Assert.Equal(1, 表格.RowCount);
            }
        }
    }
}
