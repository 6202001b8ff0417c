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
        /// The timer of the latest yxdc运行多次 call.
        /// </summary>
        private static Timer 时钟;
        /// <summary>
        /// The timer's Tag keeps the handler added last, so only a handler other than that one is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(this Timer 时钟对象, EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
            if (!Equals(时钟对象.Tag, 时钟事件函数))
            {
                时钟对象.Tick += 时钟事件函数;
                时钟对象.Tag = 时钟事件函数;
            }
            时钟对象.Interval = 时间间隔_毫秒;
            时钟对象.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxdc运行多次(this Action 时钟事件函数, int 时间间隔_毫秒)
        {
            时钟 = new Timer();
            时钟.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加((s, e) => 时钟事件函数(), 时间间隔_毫秒);
        }     

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxyc运行一次(this Action 时钟事件函数, int 时间间隔_毫秒)
        {
            Timer 一次 = new Timer();
            一次.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加((s, e) => { 一次.Dispose(); 时钟事件函数(); }, 时间间隔_毫秒);
        }  
    }
}
