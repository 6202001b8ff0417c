using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 模式 = mokuai.cj4采集.总页提取模式;

namespace mokuai.Tests
{
    /// <summary>
    /// The paged keyword search cj4采集 against result pages served on 127.0.0.1.
    /// </summary>
    public class 采集测试
    {
        const string 行正则 = "<li><a href=\"([^\"]*)\">(.*?)</a>";

        /// <summary>Result page 页码 (from 1): two rows, the page counts and, unless last, 下一页.</summary>
        static string 页(int 页码, bool 有下一页)
        {
            return "共<b>3</b>页 约25条<a class=\"p\"></a><a class=\"p\"></a><a class=\"p\"></a><li><a href=\"/f" + 页码 + "\">名<em>字</em>" + 页码 + "</a>"
                + "<li><a href=\"/g" + 页码 + "\">文件" + 页码 + "</a>" + (有下一页 ? "下一页" : "");
        }

        static 本地服务器 服务器(Func<HttpListenerContext, int, string> 页面, Encoding 编码 = null)
        {
            return new 本地服务器(c =>
            {
                string 文本 = 页面(c, int.Parse(c.Request.QueryString["pn"] ?? "0"));
                if (文本 == null) { c.Response.StatusCode = 404; return; }
                byte[] 字节 = (编码 ?? Encoding.UTF8).GetBytes(文本);
                c.Response.OutputStream.Write(字节, 0, 字节.Length);
            });
        }

        /// <summary>A shown form with the controls a search works with.</summary>
        sealed class 面
        {
            public Form 窗口 = new Form();
            public DataGridView 表 = new DataGridView { AllowUserToAddRows = false, ColumnCount = 4 };
            public Button 搜索 = new Button(), 停止 = new Button();
            public TextBox 关键词 = new TextBox { Text = "中文" };
            public ComboBox 模式 = new ComboBox(), 线路 = new ComboBox(), 条数 = new ComboBox { Text = "20" };
            public CheckedListBox 站 = new CheckedListBox();
            public ToolStripStatusLabel 标签 = new ToolStripStatusLabel();
            public ToolStripProgressBar 进度条 = new ToolStripProgressBar();
            public cj4采集 采集 = new cj4采集();

            public 面()
            {
                窗口.Controls.Add(表);
                窗口.Controls.Add(new StatusStrip { Items = { 标签, 进度条 } });
                站.Items.AddRange(new object[] { "站0", "站1" });
                窗口.Show();
            }

            /// <summary>jd进度 over 地址?pn={0}, UTF-8 or GBK as the page says.</summary>
            public void 进度(string 地址, int 页数, 模式 模式, string 正则, bool 失败继续, Action 完成 = null, Action 失败 = null)
            {
                采集.jd进度(窗口, 页数, 1, 1, "", 地址 + "?pn={0}", 模式, 正则, 10, 表, 行正则, new[] { 0, 1 }, new[] { 2, 1 }, 1, "http://p", new[] { "<em>" }, new[] { "" }, 0, "</em>", new[] { 2 }, new[] { "站" }, "下一页", 标签, 进度条, false, 失败继续, false, 完成, 失败);
            }
        }

        [Fact]
        public void 多站搜索_两页GBK结果填入表格() => 界面.STA(() =>
        {
            string 关键词 = null;
            using (var 站点 = 服务器((c, 页码) => { 关键词 = c.Request.RawUrl; return 页(页码, 页码 == 1); }, Encoding.GetEncoding("GBK")))
            {
                var 面 = new 面();
                面.站.SetItemChecked(1, true);
                cj4采集.csh初始化(new[] { 面.采集 }, 0, 0, true);
                面.采集.dzax多站按下_多线程(面.窗口, 面.表, 面.站, 面.条数, "请选择", 面.搜索, 面.停止, 面.关键词, 面.模式, 面.线路, 面.标签, 面.进度条, new ychsx有参函数型_参数为object[] { null, 索引 =>
                    面.采集.dzjd多站进度2取文件大小((int)索引, 10, 1, 1, new[] { "", "s" }, 站点.地址 + "{1}?pn={0}&kw={2}&rn={3}", 站点.地址 + "missing?pn={0}", 0, 行正则, new[] { 0, 1 }, new[] { 2, 1 }, "http://p", 1, 0, new[] { "<em>", "</em>" }, new[] { "", "" }, new[] { 3 }, new[] { "站1" }, "下一页", true, false, "完毕") });
                Assert.False(面.搜索.Enabled);
                Assert.True(界面.等待(() => 面.搜索.Enabled));
                Assert.Equal("/s?pn=2&kw=%d6%d0%ce%c4&rn=20", 关键词);
                Assert.Equal(4, 面.表.Rows.Count);
                Assert.Equal(new object[] { "名字1", "http://p/f1", null, "站1" }, 面.表.Rows[0].Cells.Cast<DataGridViewCell>().Select(格 => 格.Value));
                Assert.Equal(new object[] { "文件2", "http://p/g2", null, "站1" }, 面.表.Rows[3].Cells.Cast<DataGridViewCell>().Select(格 => 格.Value));
                Assert.Equal("完毕", 面.标签.Text);
                Assert.False(面.停止.Enabled);
                Assert.True(面.采集.sfcjwc是否采集完成);
            }
        });

        [Fact]
        public void 总页数_按各提取模式() => 界面.STA(() =>
        {
            int 请求 = 0;
            using (var 站点 = 服务器((c, 页码) => { 请求++; return 页(页码, true); }))
            {
                var 面 = new 面();
                var 各模式 = new[] { (模式.zjpp直接匹配, "共<b>(\\d+)</b>页", 3), (模式.ppzs匹配总数, "约(\\d+)条", 3), (模式.zjppsl直接匹配数量, "class=\"p\"", 3), (模式.w无, null, 5), (模式.zjpp直接匹配, "没有", 0) };
                foreach (var (提取模式, 正则, 页数) in 各模式)
                {
                    请求 = 0;
                    面.进度(站点.地址, 5, 提取模式, 正则, false);
                    Assert.Equal(Math.Max(页数, 1), 请求);
                    Assert.Equal(页数, 面.采集.zys总页数);
                }
                Assert.Equal("没有搜索到结果", 面.标签.Text);
                Assert.Equal("名字1", 面.表.Rows[0].Cells[0].Value);
                Assert.Equal("文件3", 面.表.Rows[5].Cells[0].Value);
            }
        });

        [Fact]
        public void 停止_结束工作线程() => 界面.STA(() =>
        {
            using (var 站点 = 服务器((c, 页码) => { Thread.Sleep(20); return 页(页码, true); }))
            {
                var 面 = new 面();
                面.站.SetItemChecked(0, true);
                面.采集.dzax多站按下_单线程(面.窗口, 面.表, 面.站, 面.条数, "请选择", 面.搜索, 面.停止, 面.关键词, 面.模式, 面.线路, 面.标签, 面.进度条, new Action[] { () => 面.进度(站点.地址, 1000, 模式.w无, null, false) });
                Assert.True(界面.等待(() => 面.表.Rows.Count > 4));
                面.采集.tzxc停止线程(面.搜索, 面.停止, new System.Windows.Forms.Timer(), 面.标签, 面.进度条, true);
                Assert.True(界面.等待(() => !面.采集.xcm线程名.IsAlive));
                Assert.True(面.搜索.Enabled);
                Assert.Equal("已停止", 面.标签.Text);
                界面.等待(() => false, 300);
                Assert.False(面.采集.sfcjwc是否采集完成);
            }
        });

        [Fact]
        public void 失败页_按设定停止或继续() => 界面.STA(() =>
        {
            using (var 站点 = 服务器((c, 页码) => 页码 == 2 ? null : 页(页码, true)))
            {
                var 面 = new 面();
                string 结果 = "";
                面.进度(站点.地址, 3, 模式.w无, null, false, () => 结果 += "完成", () => 结果 += "失败");
                Assert.Equal(2, 面.表.Rows.Count);
                面.进度(站点.地址, 3, 模式.w无, null, true, () => 结果 += "完成", () => 结果 += "失败");
                Assert.Equal(6, 面.表.Rows.Count);
                Assert.Equal("文件3", 面.表.Rows[5].Cells[0].Value);
                Assert.Equal("失败完成", 结果);
            }
        });

        [Fact]
        public void 三度匹配_文件名扩展名和剩余信息() => 界面.STA(() =>
        {
            using (var 站点 = 服务器((c, 页码) => 页(页码, false).Replace("</a>", ".rar</a><i>1MB</i><b>2020</b>")))
            {
                var 面 = new 面();
                CookieContainer 饼干 = null;
                面.采集.bdwp百度网盘(面.窗口, "网盘", 5, 1, 1, null, "", 站点.地址 + "?pn={0}", 1, true, ref 饼干, 模式.w无, null, 0, 面.标签, 面.进度条, 面.表, 行正则 + "(<i>.*?</b>)", "42", 0, new[] { "<em>", "</em>" }, "\\.(\\w+)$", 2, 1, 1, 3, "<i>(.*?)</i><b>(.*?)</b>", new[] { 3 }, new[] { 2 }, new int[0], new string[0], false, "下一页", false);
                Assert.NotNull(饼干);
                Assert.Equal(new object[] { "名字1.rar", "/f1", "rar", "2020" }, 面.表.Rows[0].Cells.Cast<DataGridViewCell>().Select(格 => 格.Value));
                面.采集.tqyy提取一页_3度匹配_多正则_返回是否提取成功(面.窗口, 面.表, "", 页(1, false).Replace("</a>", "<i>3GB</i></a>"), 行正则, new int[0], new int[0], "2", 0, new string[0], new string[0], null, 0, null, 0, 2, new[] { "<i>(.*?)</i>" }, new[] { 3 }, new string[0], new string[0], new int[0], new string[0], false);
                Assert.Equal("3GB", 面.表.Rows[2].Cells[3].Value);
            }
        });
    }
}
