using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace mokuai.Tests
{
    /// <summary>
    /// The test assembly is also a program: it runs one of xz1下载's forced updates and waits in a
    /// message loop until the update ends the program. The update calls Application.Exit, which
    /// would end the test run's own message loops, so the tests run it in a process of its own.
    /// </summary>
    static class 子进程
    {
        [STAThread]
        static void Main(string[] 参数)
        {
            if (参数[0] == "强制更新")
            {
                xz1下载.qzgx强制更新_覆盖原文件(参数[1], 参数[2], 参数[3]);
            }
            else
            {
                xz1下载.qzgx强制更新_覆盖原文件_空闲_后台(参数[1], 参数[2], 参数[3], 0, 参数[4], 参数[5]);
            }
            Application.Run();
        }

        /// <summary>Runs the program with 参数 under Mono; whether it ended by itself in time.</summary>
        public static bool 运行(params string[] 参数)
        {
            string 命令行 = "\"" + typeof(子进程).Assembly.Location + "\"";
            foreach (string 项 in 参数) 命令行 += " \"" + 项 + "\"";
            using (Process 进程 = Process.Start(new ProcessStartInfo("mono", 命令行) { UseShellExecute = false }))
            {
                if (进程.WaitForExit(20000)) return true;
                进程.Kill();
                return false;
            }
        }
    }
}
