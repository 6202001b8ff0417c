using System;
using System.Threading;
using System.Windows.Forms;

namespace mokuai.Tests
{
    static class 界面
    {
        /// <summary>
        /// One STA thread (the clipboard and drag and drop need one) that lives for the whole run and
        /// keeps its message loop going, so what Windows Forms posts to it is never lost.
        /// </summary>
        static readonly Control STA控件 = 建STA线程();

        static Control 建STA线程()
        {
            Control 控件 = null;
            ManualResetEvent 就绪 = new ManualResetEvent(false);
            Thread 线程 = new Thread(() =>
            {
                控件 = new Control();
                控件.CreateControl();
                就绪.Set();
                Application.Run();
            }) { IsBackground = true };
            线程.SetApartmentState(ApartmentState.STA);
            线程.Start();
            就绪.WaitOne();
            return 控件;
        }

        /// <summary>
        /// Runs 动作 on the STA thread, rethrowing what it throws.
        /// </summary>
        public static void STA(Action 动作)
        {
            Exception 错误 = null;
            STA控件.Invoke(new Action(() => { try { 动作(); } catch (Exception e) { 错误 = e; } }));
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
