/*
 * Extension methods that run every progress-bar change through a synchronous Invoke on the bar's
 * container, so background threads can call them directly; callers reset with csh初始化 before
 * stepping with zjd1置进度 or zjd2置进度_加1.
 */
using System;
using System.Windows.Forms;

namespace mokuai
{
    public static class kjjdt进度条
    {
        public static void csh初始化(this ToolStripProgressBar 进度条 , int 最大值)
        {
            // GetCurrentParent supplies the Invoke target because a ToolStripItem is not a Control
            // and has no Invoke of its own.
            进度条.GetCurrentParent().Invoke((Action)(() => { 进度条.Maximum = 最大值; 进度条.Value = 0; }));
        }
        public static void csh初始化(this ProgressBar 进度条 , int 最大值)
        {
            进度条.Parent.Invoke((Action)(() => { 进度条.Maximum = 最大值; 进度条.Value = 0; }));
        }
        public static void zjd1置进度(this ToolStripProgressBar 进度条 , int 值)
        {
            进度条.GetCurrentParent().Invoke((Action)(() =>
            {
                // Non-positive values are ignored, and once Value reaches Maximum later calls
                // change nothing. A value above Maximum sets Maximum.
                if (值 <= 0)
                {
                }
                else if (进度条.Value >= 进度条.Maximum)
                {
                }
                else 进度条.Value = Math.Min(值, 进度条.Maximum);
            }));
        }
        public static void zjd1置进度(this ProgressBar 进度条 , int 值)
        {
            进度条.Parent.Invoke((Action)(() =>
            {
                if (值 <= 0)
                {
                }
                else if (进度条.Value >= 进度条.Maximum)
                {
                }
                else 进度条.Value = Math.Min(值, 进度条.Maximum);
            }));
        }
        public static void zjd2置进度_加1(this ToolStripProgressBar 进度条)
        {
            // Steps only while below Maximum: with Maximum 10 and Value 10, Value stays 10.
            进度条.GetCurrentParent().Invoke((Action)(() => { if (进度条.Value < 进度条.Maximum) 进度条.Value = 进度条.Value + 1; }));
        }
        public static void zjd2置进度_加1(this ProgressBar 进度条)
        {
            进度条.Parent.Invoke((Action)(() => { if (进度条.Value < 进度条.Maximum) 进度条.Value = 进度条.Value + 1; }));
        }
    }
}
