/*
 * Holds a Windows Forms timer together with a tick handler, an interval in milliseconds and a flag
 * for whether the handler was attached; one constructor takes an existing timer and the other makes
 * one. Either attaches the handler and starts the timer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mokuai
{
    public class sz4时钟
    {
        private bool 已添加事件;

        public Timer szdx时钟对象;

        private EventHandler 时钟事件;

        private int 时间间隔;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sz4时钟(EventHandler 时钟事件函数, int 时间间隔_毫秒) : this(new Timer(), 时钟事件函数, 时间间隔_毫秒)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sz4时钟(Timer szdx时钟对象2, EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
            szdx时钟对象 = szdx时钟对象2;
            时钟事件 = 时钟事件函数;
            时间间隔 = 时间间隔_毫秒;
            szdx时钟对象.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(时钟事件, 时间间隔);
            已添加事件 = true;
        }
    }
}
