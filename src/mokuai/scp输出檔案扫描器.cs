/*
 * Writes run-trace lines, one per call, to the trace listeners, stamped with the time.
 */
using System;
using System.Diagnostics;

namespace mokuai
{
    public static class scp输出檔案扫描器
    {
        public static void cs输出1行_运行跟踪_静态(string 文本)
        {
            Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + 文本);
        }
    }
}
