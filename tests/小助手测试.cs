/*
 * Tests a range of helper modules, each by building its inputs and checking results by value. The
 * array tests run several extensions on the same {3, 1, 2}. Timer and thread tests poll with 界面.等待
 * rather than fixed sleeps. The download tests use a local server and call xz4下载's private timer
 * and progress handlers by reflection, so each call stands for one second passing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 模块;
using Timer = System.Windows.Forms.Timer;

namespace mokuai.Tests
{
    public class 小助手测试
    {
        [Fact]
        public void 数组_求和截取比较连接()
        {
            int[] 数 = { 3, 1, 2 };
            // 1.5 + 4.5 = 6.
            Assert.Equal(6, new[] { 1.5, 4.5 }.qh求和<double>());
            Assert.Equal("a\r\nb", new[] { "a", "b" }.dwb到文本_换行());
            int[] 副本 = 数.fz复制();
            Assert.Equal(数, 副本);
            Assert.NotSame(数, 副本);
            // With one argument, 2 takes the first two, {3,1}. With two arguments, 1 and 2 give
            // {1,2}.
            Assert.Equal(new[] { 3, 1 }, 数.jq截取(2));
            Assert.Equal(new[] { 1, 2 }, 数.jq截取(1, 2));
            Assert.Equal(3, 数.qzdz取最大值());
            Assert.Equal(1, 数.qzxz取最小值());
            // Value 2 sits at index 2. A missing value gives -1.
            Assert.Equal(2, 数.qsy取索引(2));
            Assert.Equal(-1, 数.qsy取索引(9));
            // Compared as sets: {2,3,1,1} has the same members as {3,1,2}. {1,2} lacks 3.
            Assert.True(数.sfxd是否相等_不考虑长度和顺序(new[] { 2, 3, 1, 1 }));
            Assert.False(数.sfxd是否相等_不考虑长度和顺序(new[] { 1, 2 }));
            Assert.True(new List<int> { 1, 2 }.sfxd是否相等_不考虑长度和顺序(new List<int> { 2, 1 }));
            Assert.Equal(new[] { 3, 1, 2, 7 }, 数.lj连接(new[] { 7 }));
            // Takes one from each in turn, then the rest of the longer array: 3,7,1,8,2.
            Assert.Equal(new[] { 3, 7, 1, 8, 2 }, 数.jclj交叉连接(new[] { 7, 8 }));
            Assert.Equal("3,1,2", 数.lj连接_用分割符(","));
            Assert.Equal("3,1", new long[] { 3, 1 }.lj连接_用分割符(","));
            Assert.Equal("a,b", new[] { "a", "b" }.lj连接_用分割符(","));
            Assert.Equal("a,1", new object[] { "a", 1 }.lj连接_用分割符(","));
            Assert.Equal(new[] { 1, 2, 3 }, sz1数组.zhsz组合数组(new[] { 1 }, new[] { 2, 3 }));
        }

        [Fact]
        public void 符号_换行和制表()
        {
            Assert.Equal("\r\n", fh1符号.hhf换行符);
            Assert.Equal("\t", fh1符号.tabfTAB符);
        }

        /// <summary>
        /// The reflection test below reads these three properties in this order.
        /// </summary>
        public class 行 { public int id { get; set; } public string title { get; set; } public bool gouxuan { get; set; } }

        [Fact]
        public void 反射_按名读写属性并列出()
        {
            行 对象 = new 行();
            // An ArrayList sets properties by position: 7 to id, 七 to title, true to gouxuan.
            fs1反射.mzsxz名置属性值<行>(对象, new ArrayList { 7, "七", true });
            Assert.Equal("七", fs1反射.mqsxz名取属性值<行>(对象, "title"));
            fs1反射.mzsxz名置属性值<行>(对象, "title", "八");
            Assert.Equal(new[] { "id", "title", "gouxuan" }, fs1反射.blsxm遍历属性名<行>());
            // With an object, this overload returns title and gouxuan with values 八 and True as
            // text, without id.
            Assert.Equal(new[] { "title", "gouxuan" }, fs1反射.blsxm遍历属性名<行>(对象, out string[] 值));
            Assert.Equal(new[] { "八", "True" }, 值);
            // With title and true, the values come back as 7 and 1: title is absent and true
            // appears as 1.
            fs1反射.blsxm遍历属性名<行>(对象, out 值, "title", true);
            Assert.Equal(new[] { "7", "1" }, 值);
            // Only a long counts. An int 7 does not.
            Assert.Equal(true, fs1反射.sfczx是否长整型(7L));
            Assert.Equal(false, fs1反射.sfczx是否长整型(7));
        }

        [Fact]
        public void 时钟_按间隔运行()
        {
            int 次 = 0, 多 = 0, 一 = 0, 四 = 0;
            Timer 时钟 = new Timer();
            EventHandler 加一 = (s, e) => { 次++; 时钟.Stop(); };
            // Adds the handler, sets the 10 ms interval and starts the timer.
            时钟.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(加一, 10);
            时钟.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(加一, 10);   // only enables
            ((Action)(() => 多++)).yxdc运行多次(10);
            ((Action)(() => 一++)).yxyc运行一次(10);
            sz4时钟 时钟4 = new sz4时钟((s, e) => 四++, 10);
            // Waits until the once-timer fired and both the repeating run and sz4时钟 passed 2 runs.
            Assert.True(界面.等待(() => 次 > 0 && 多 > 2 && 四 > 2));
            // A further 100 ms lets any extra firing show up in the counts checked below.
            界面.等待(() => false, 100);
            时钟4.szdx时钟对象.Stop();
            // The handler stops its own timer, and the second call added no second copy, so it
            // fired exactly once.
            Assert.Equal(1, 次);
            Assert.Equal(1, 一);
        }

        class 测试窗口 : Form
        {
            /// <summary>
            /// Exposes the protected OnDragEnter and OnDragDrop so a test can raise drag events
            /// without a real drag.
            /// </summary>
            public void 拖入(DragEventArgs e) { OnDragEnter(e); }
            public void 放下(DragEventArgs e) { OnDragDrop(e); }
        }

        static DragEventArgs 拖(string 格式, object 数据)
        {
            // Allowed effect is Copy and current effect is None, so an accepted drag shows as
            // Effect becoming Copy.
            return new DragEventArgs(new DataObject(格式, 数据), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
        }

        [Fact]
        public void 拖放_只认文件()
        {
            Assert.True(new tf1拖放().sftrwj是否拖入文件(拖(DataFormats.FileDrop, new[] { "/a" })));
            // Text holding a path is not a file drop.
            Assert.False(new tf1拖放().sftrwj是否拖入文件(拖(DataFormats.Text, "/a")));
        }

        [Fact]
        public void 列表框_拖到窗口的文件进列表()
        {
            using (测试窗口 窗口 = new 测试窗口())
            {
                ListBox 列表框 = new ListBox();
                kjlbk列表框.hqtrdwjm获取拖入的文件名(窗口, 列表框);
                DragEventArgs 文件 = 拖(DataFormats.FileDrop, new[] { "/a.txt", "/b.txt" });
                窗口.拖入(文件);
                // Entering with files sets the effect to Copy.
                Assert.Equal(DragDropEffects.Copy, 文件.Effect);
                窗口.放下(文件);
                Assert.Equal(new object[] { "/a.txt", "/b.txt" }, 列表框.Items.Cast<object>());
            }
        }

        [Fact]
        public void 列表框_绑定数据显示文本取值()
        {
            using (Form 窗口 = new Form())
            {
                ListBox 列表框 = new ListBox();
                窗口.Controls.Add(列表框);
                // Text is displayed and Value becomes SelectedValue.
                列表框.bdsj绑定数据(new List<ComboboxItem> { new ComboboxItem { Text = "七", Value = 7 }, new ComboboxItem { Text = "八", Value = 8 } }, "Text", "Value");
                Assert.Equal("八", 列表框.GetItemText(列表框.Items[1]));
                列表框.SelectedIndex = 1;
                Assert.Equal(8, 列表框.SelectedValue);
            }
        }

        [Fact]
        public void 图片_存在且是图片()
        {
            string 图 = Path.GetTempFileName(), 文 = Path.GetTempFileName();
            using (Bitmap 位图 = new Bitmap(2, 2)) 位图.Save(图);
            File.WriteAllText(文, "不是图片");
            Assert.True(tp1图片.sftp是否图片_是否存在(图));
            Assert.False(tp1图片.sftp是否图片_是否存在(文));
            // A real image, a text file and a missing path: only the first counts.
            Assert.False(tp1图片.sftp是否图片_是否存在(图 + "缺"));
        }

        [Fact]
        public void 安全_365配置在程序的配置目录()
        {
            Assert.Equal(Path.Combine(dg脚本.c此脚本所在目录, "config", "365.ini"), aq1安全.q365取365配置路径());
        }

        [Fact]
        public void 采集_第一个子匹配或源码为空的提示()
        {
            Assert.Equal("甲", cj1采集.qzppwb取子匹配文本1("<a>甲</a><a>乙</a>", "<a>(.*?)</a>", "空"));
            // A source with no match gives empty text. Only an empty source gives the fallback 空.
            Assert.Equal("", cj1采集.qzppwb取子匹配文本1("<b></b>", "<a>(.*?)</a>", "空"));
            Assert.Equal("空", cj1采集.qzppwb取子匹配文本1("", "<a>(.*?)</a>", "空"));
        }

        [Fact]
        public void 视频线程_索引暂停结束并关流()
        {
            // Both lists are shared static state, emptied first so this test's thread is at index
            // 0.
            flv.xcsz线程数组.Clear();
            flv.xzslsz下载实例数组.Clear();
            xz4下载 下载 = new xz4下载 { 文件流 = File.Create(Path.GetTempFileName()) };
            int 线程内索引 = -2;
            // The thread records its own index, then sleeps until the end call stops it.
            Thread 线程 = new Thread(() => { 线程内索引 = flv.dqxcsy当前线程索引; while (true) Thread.Sleep(10); }) { IsBackground = true };
            flv.xcsz线程数组.Add(线程);
            flv.xzslsz下载实例数组.Add(下载);
            线程.Start();
            Assert.True(界面.等待(() => 线程内索引 == 0));
            // The test thread is not in the list, so its index is -1.
            Assert.Equal(-1, flv.qxcsy取线程索引());
            Assert.False(flv.sfyztxc是否有暂停线程);
            // Paused so the paused-thread check can see it, and resumed before the end call.
            线程.Suspend();
            Assert.True(界面.等待(() => flv.sfyztxc是否有暂停线程));
            线程.Resume();
            flv.jssyxc结束所有线程_非线程();
            Assert.True(线程.Join(5000));
            // Ending the threads also closes each download's file stream.
            Assert.False(下载.文件流.CanWrite);
        }

        [Fact]
        public void 下载_进度和每秒速度()
        {
            // 102400 bytes, 100 KB per download.
            using (本地服务器 服务器 = 本地服务器.文件(new byte[102400]))
            {
                xz4下载 下载 = new xz4下载();
                // The blocking download finishes before returning, so progress is 100 before any
                // tick.
                下载.sdjd速度进度_阻塞线程(服务器.地址 + "a", Path.GetTempFileName(), () => "", null, null);
                Assert.Equal(100, 下载.xzjd下载进度);                  // all of it, before any tick
                // The private timer handler is called by reflection, so each call counts as one
                // tick without a real timer.
                MethodInfo 计时 = typeof(xz4下载).GetMethod("jsq计时器_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                计时.Invoke(下载, new object[] { null, EventArgs.Empty });   // one second: all 100 KB
                Assert.Equal(100, 下载.xzsd下载速度);
                Assert.Equal(100, 下载.xzjd下载进度);
                计时.Invoke(下载, new object[] { null, EventArgs.Empty });
                // A second tick with nothing new gives 50: 100 KB over two ticks.
                Assert.Equal(50, 下载.xzsd下载速度);

                // a WebClient's last progress (its events may arrive in any order on the pool)
                xz4下载 下载2 = new xz4下载();
                WebClient 客户端 = new WebClient();
                DownloadProgressChangedEventArgs 到头 = null;
                // Only the 100 % event is kept, since pool events can arrive out of order and an
                // earlier one could otherwise replace it.
                客户端.DownloadProgressChanged += (s, e) => { if (e.ProgressPercentage == 100) 到头 = e; };
                客户端.DownloadDataAsync(new Uri(服务器.地址 + "a"));
                Assert.True(界面.等待(() => 到头 != null));
                // Feeding only that event to a fresh xz4下载 sets progress to 100, and after one
                // tick speed to 100.
                typeof(xz4下载).GetMethod("xzjdgb下载进度改变", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(下载2, new object[] { 客户端, 到头 });
                Assert.Equal(100, 下载2.xzjd下载进度);
                计时.Invoke(下载2, new object[] { null, EventArgs.Empty });
                Assert.Equal(100, 下载2.xzsd下载速度);
            }
        }

        [Fact]
        public void 分割容器_首次也存位置下次载入()
        {
            // GUID suffixes keep these saved keys apart from positions saved by other runs.
            string 甲 = "甲" + Guid.NewGuid().ToString("N"), 乙 = "乙" + Guid.NewGuid().ToString("N");
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                SplitContainer 容器甲 = new SplitContainer { Name = 甲 }, 容器乙 = new SplitContainer { Name = 乙 };
                窗口.Controls.Add(容器甲);
                窗口.Controls.Add(容器乙);
                窗口.Show();
                // With defaults 0 and 60, 甲 ends at 30 here and 乙 takes 60.
                kjfgrq分割容器.dqbcfgx读取保存分割线_写在load(窗口, new[] { 容器甲, 容器乙 }, new[] { "0", "60" });
                Assert.Equal(30, 容器甲.SplitterDistance);
                Assert.Equal(60, 容器乙.SplitterDistance);
                容器乙.SplitterDistance = 70;
                // Moving the splitter saves at once, under the container's name plus 宽.
                Assert.Equal("70", exe激活锁定_数据库.dqsj读取数据(乙 + "宽"));
            }
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                SplitContainer 容器甲 = new SplitContainer { Name = 甲 }, 容器乙 = new SplitContainer { Name = 乙 };
                窗口.Controls.Add(容器甲);
                窗口.Controls.Add(容器乙);
                窗口.Show();
                // A new form with the same container names reads the saved 70 back.
                kjfgrq分割容器.dxfgx读写分割线_写在load(窗口, new[] { 容器甲, 容器乙 });
                Assert.Equal(70, 容器乙.SplitterDistance);
            }
        }
    }
}
