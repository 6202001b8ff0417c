/*
 * Turns a list view into a drag-to-reorder surface: dragging an item starts a move, hovering sets
 * an insertion mark beside the nearest item, and dropping inserts a clone at the mark, removes the
 * dragged item and restores the view captured at setup. The property records whether the last drop
 * reordered items.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace mokuai
{
    public class kj4cjlbk超级列表框
    {
        public bool sxsfbgb顺序是否被改变 { get; set; }
        /// <summary>
        /// l表示Large图标型列表，S表示Small图标型列表
        /// </summary>
        public void tdbpx拖动并排序_图标间(ListView 超级列表框, Form this窗口)
        {
            View 初始视图 = 超级列表框.View;
            超级列表框.AllowDrop = true;
            超级列表框.ItemDrag += (sender, e) => { 超级列表框.DoDragDrop(e.Item, DragDropEffects.Move); };
            超级列表框.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(typeof(ListViewItem)))
                    e.Effect = DragDropEffects.Move;
            };
            超级列表框.DragOver += (sender, e) =>
            {
                Point 光标位置 = 超级列表框.PointToClient(new Point(e.X, e.Y));
                int 光标在这里的index = 超级列表框.InsertionMark.NearestIndex(光标位置);
                if (光标在这里的index > -1)
                {
                    Rectangle 项目区域 = 超级列表框.GetItemRect(光标在这里的index);
                    // Past the item's horizontal midpoint the mark goes after it; e.g. an item
                    // spanning X 40 to 100 gets the mark after it once the pointer passes 70.
                    超级列表框.InsertionMark.AppearsAfterItem = 光标位置.X > 项目区域.Left + 项目区域.Width / 2;
                }
                超级列表框.InsertionMark.Index = 光标在这里的index;
            };
            超级列表框.DragDrop += (sender, e) =>
            {
                int 光标在这里的index = 超级列表框.InsertionMark.Index;
                //拖动到空白处，不改变顺序
                if (光标在这里的index < 0)
                { sxsfbgb顺序是否被改变 = false; return; }
                // Dropping after an item means inserting one slot further, e.g. a mark on 2 shown
                // after gives index 3.
                if (超级列表框.InsertionMark.AppearsAfterItem)
                    光标在这里的index++;

                ListViewItem nt = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                超级列表框.Items.Insert(光标在这里的index, (ListViewItem)nt.Clone());
                超级列表框.Items.Remove(nt);
                this窗口.Update();
                sxsfbgb顺序是否被改变 = true;
                超级列表框.View = 初始视图;
            };
        }

    }
}
