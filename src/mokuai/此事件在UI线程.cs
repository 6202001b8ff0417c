/*
 * Runs an action on the thread that owns a control, waiting for it to finish.
 */
using System;
using System.Windows.Forms;

namespace mokuai
{
    public static class 此事件在UI线程
    {
        public static void Invoke(Control 控件, Action 方法)
        {
            if (控件.InvokeRequired)
            {
                控件.Invoke(方法);
            }
            else
            {
                方法();
            }
        }
    }
}
