using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace mokuai.Tests
{
    static class 界面
    {
        /// <summary>
        /// Runs 动作 on a new STA thread (the clipboard and drag and drop need one), rethrowing what it
        /// throws. Mono posts every WindowsFormsSynchronizationContext callback to one control made by
        /// the first thread that uses that class: it is made here first, on the calling thread,
        /// which lives on, rather than on the STA thread, which ends.
        /// </summary>
        public static void STA(Action 动作)
        {
            RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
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
