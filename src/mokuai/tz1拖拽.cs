/*
 * Helpers for a control's DragEnter and DragDrop handlers that accept a dropped file and return
 * its path.
 */
#region  头文件...
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System;
using System.Media;
using mokuai;
#endregion
namespace mokuai
{
    public static class tz1拖拽
    {
        #region  Code Library Generated Methods...
        #region  trxg拖入效果_文件_DragEnter......
        /// <summary>
        /// trxg
        /// </summary>
        /// <param name="e"></param>
        public static void trxg拖入效果_文件_DragEnter(DragEventArgs e)
        {
            // Files whose source allows Link, alone or with Copy and Move, are linked; anything
            // else leaves Effect unchanged.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && (e.AllowedEffect & DragDropEffects.Link) != 0)
            { e.Effect = DragDropEffects.Link; }// 如果拖拽进来的是文件则设置可以被拖拽进来             
            return;
        }
        #endregion  trxg拖入效果_文件_DragEnter......
        #region  qtrwjlj取拖入文件路径_DragDrop......
        /// <summary>
        /// DragDrop事件中 :qtrwjlj
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string qtrwjlj取拖入文件路径_DragDrop(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))// 如果是文件被拖拽进来 就获取资源管理器中的拽文件路径
            {
                // When several files are dropped, only the first path in the array is returned.
                return ((System.Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            }
            // An empty string, not null, tells the caller that no file was dropped.
            return "";
        }
        #endregion  qtrwjlj取拖入文件路径_DragDrop......
        #endregion  Code Library Generated Methods...
        static tz1拖拽() { }
    }
}
