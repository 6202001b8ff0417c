/*
 * Tests xz1下载's plain, foreground and forced-update downloads against a local server. Results are
 * checked through the downloaded files, a progress bar, and shell scripts that write one word into
 * a marker file when they run. Forced updates that should succeed run in a separate process
 * through 子进程.运行. Failing cases run in this process and only check that nothing changed within a
 * short wait.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// xz1下载 against a local server; files and programs live in a temp folder.
    /// </summary>
    public class 下载测试
    {
        /// <summary>
        /// A fresh folder named by a GUID without dashes. xUnit builds a new instance for each
        /// test, so each test gets a folder of its own.
        /// </summary>
        readonly string 目录 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>An executable shell script that writes 内容 into 标记 when run.</summary>
        internal static byte[] 脚本(string 标记, string 内容)
        {
            // The marker path is single-quoted for the shell and 内容 is not. Running the script
            // leaves 内容 plus a newline in the marker, which 内容为 trims off.
            return Encoding.UTF8.GetBytes("#!/bin/sh\necho " + 内容 + " > '" + 标记 + "'\n");
        }

        internal static string 可执行(string 文件, byte[] 内容)
        {
            File.WriteAllBytes(文件, 内容);
            // chmod +x makes the file runnable as a program. WaitForExit makes sure the bit is set
            // before the caller starts it.
            Process.Start("chmod", "+x '" + 文件 + "'").WaitForExit();
            return 文件;
        }

        static bool 内容为(string 文件, string 内容)
        {
            // Trim drops the newline that echo adds. A missing or unreadable file gives false
            // instead of throwing, so this check can sit inside a polling wait.
            try { return File.ReadAllText(文件).Trim() == 内容; } catch { return false; }
        }

        [Fact]
        public void 普通下载_文件完整到达()
        {
            // 100000 bytes counting 0 to 255 over and over (the byte cast wraps, so 256 becomes
            // 0). A lost or shifted block therefore fails SequenceEqual.
            byte[] 数据 = Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray();
            string 文件 = Path.Combine(目录, "a.bin");
            using (本地服务器 服务器 = 本地服务器.文件(数据))
            {
                xz1下载.xz下载_非线程(服务器.地址 + "a.bin", 文件);
                // First waits for the full length, then for equal content, because the file may
                // still be written when it first appears.
                Assert.True(界面.等待(() => File.Exists(文件) && new FileInfo(文件).Length == 数据.Length));
                Assert.True(界面.等待(() => { try { return File.ReadAllBytes(文件).SequenceEqual(数据); } catch { return false; } }));
            }
        }

        /// <summary>
        /// Runs WebClient's events in the order it posts them, as a form's context does; the default
        /// one hands each to the thread pool, where a late progress event may follow the end.
        /// </summary>
        sealed class 依次上下文 : SynchronizationContext
        {
            /// <summary>
            /// Runs each callback at once on the posting thread, under a lock so that posts from
            /// two threads never overlap. Callbacks run in the order they are posted.
            /// </summary>
            public override void Post(SendOrPostCallback 回调, object 状态)
            {
                lock (this) 回调(状态);
            }
        }

        [Fact]
        public void 前台下载_进度条到头后运行首运行文件()
        {
            string 标记 = Path.Combine(目录, "已运行");
            string 首运行 = 可执行(Path.Combine(目录, "首运行.sh"), 脚本(标记, "首运行"));
            byte[] 数据 = new byte[300000];
            using (本地服务器 服务器 = 本地服务器.文件(数据))
            using (Form 窗口 = new Form())
            {
                ProgressBar 进度条 = new ProgressBar { Maximum = 7 };
                窗口.Controls.Add(进度条);
                窗口.Show();
                SynchronizationContext 原来的 = SynchronizationContext.Current;
                // WebClient captures the current context when the async download starts, so the
                // context is swapped only around the start call and then restored.
                SynchronizationContext.SetSynchronizationContext(new 依次上下文());
                xz1下载.xz下载_前台_非线程(服务器.地址 + "setup", Path.Combine(目录, "setup.bin"), 首运行, 进度条);
                SynchronizationContext.SetSynchronizationContext(原来的);
                // The marker holding 首运行 shows that the first-run script ran after the download
                // finished.
                Assert.True(界面.等待(() => 内容为(标记, "首运行")));
                // With Maximum 7, the bar ending at 7 shows the final value is set on the bar's
                // own scale.
                Assert.Equal(进度条.Maximum, 进度条.Value);
                Assert.Equal(数据.Length, new FileInfo(Path.Combine(目录, "setup.bin")).Length);
            }
        }

        [Fact]
        public void 强制更新_覆盖临时副本并启动所给程序_服务器缺文件则原文件不动()
        {
            string 标记 = Path.Combine(目录, "已启动");
            string 程序 = 可执行(Path.Combine(目录, "程序.sh"), 脚本(标记, "旧版"));
            using (本地服务器 服务器 = 本地服务器.文件(脚本(标记, "新版")))
            {
                // The server lacks this file, so the program must stay untouched and nothing may
                // start: the marker stays absent for 1.5 s and the script still reads 旧版.
                xz1下载.qzgx强制更新_覆盖原文件(服务器.地址 + "missing", 程序, 程序);
                Assert.False(界面.等待(() => File.Exists(标记), 1500));
                Assert.Contains("旧版", File.ReadAllText(程序));

                // The successful update runs in a child process. 运行 returning true means the child
                // ended by itself within 20 s.
                Assert.True(子进程.运行("强制更新", 服务器.地址 + "程序.sh", 程序, 程序));
                // The marker holding 新版 shows the downloaded script is what got started.
                Assert.True(界面.等待(() => 内容为(标记, "新版")));
            }
        }

        [Fact]
        public void 空闲后台更新_覆盖并启动_记入配置_下载失败则不记()
        {
            string 标记 = Path.Combine(目录, "已启动");
            string 程序 = 可执行(Path.Combine(目录, "程序.sh"), 脚本(标记, "旧版"));
            string 配置 = Path.Combine(目录, "配置.ini");
            using (本地服务器 服务器 = 本地服务器.文件(脚本(标记, "新版")))
            {
                // Download failure case: no 是否更新完毕 key may appear in section 软件甲 of the ini within
                // 1.5 s.
                xz1下载.qzgx强制更新_覆盖原文件_空闲_后台(服务器.地址 + "missing", 程序, 程序, 0, 配置, "软件甲");
                Assert.False(界面.等待(() => 脚本文本.取配置值2(配置, "软件甲", "是否更新完毕") != null, 1500));

                Assert.True(子进程.运行("空闲后台更新", 服务器.地址 + "程序.sh", 程序, 程序, 配置, "软件甲"));
                Assert.True(界面.等待(() => 内容为(标记, "新版")));
                // After a good update, section 软件甲 records 是否更新完毕=是.
                Assert.Equal("是", 脚本文本.取配置值2(配置, "软件甲", "是否更新完毕"));
            }
        }
    }
}
