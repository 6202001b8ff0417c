/*
 * Timer helpers written as extension methods on a Windows Forms Timer and on Action; Forms timers
 * raise Tick on the UI thread through the message loop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mokuai
{
    public static class sz1时钟
    {
        /// <summary>
        /// One static timer shared by every caller of this class.
        /// </summary>
        private static Timer 时钟;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(this Timer 时钟对象, EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxdc运行多次(this Action 时钟事件函数, int 时间间隔_毫秒)
        {
        }     

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxyc运行一次(this Action 时钟事件函数, int 时间间隔_毫秒)
        {
        }  
    }
}
