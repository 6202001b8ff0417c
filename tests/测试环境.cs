using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace mokuai.Tests
{
    static class 界面
    {
        /// <summary>
        /// Mono posts every WindowsFormsSynchronizationContext callback to one control, made by the
        /// first thread that made a control, while xunit may run each test on another thread. So
        /// controls don't install that context here: asynchronous completions run on the thread
        /// pool, and the library hands them to a control's own thread through Invoke, as it does.
        /// </summary>
        [ModuleInitializer]
        internal static void 不装窗体同步上下文()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// Runs 动作 on an STA thread (the clipboard and drag and drop need one), rethrowing what it throws.
        /// </summary>
        public static void STA(Action 动作)
        {
            Exception 错误 = null;
            Thread 线程 = new Thread(() => { try { 动作(); } catch (Exception e) { 错误 = e; } });
            线程.SetApartmentState(ApartmentState.STA);
            线程.Start();
            线程.Join();
            if (错误 != null) throw new Exception(错误.Message, 错误);
        }

        /// <summary>
        /// Lets the message loop run until 条件 holds or the time is up.
        /// </summary>
        public static bool 等待(Func<bool> 条件, int 毫秒 = 5000)
        {
            DateTime 截止 = DateTime.Now.AddMilliseconds(毫秒);
            while (!条件() && DateTime.Now < 截止)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return 条件();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>What C# needs to mark a module initializer; net48 doesn't have it.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
