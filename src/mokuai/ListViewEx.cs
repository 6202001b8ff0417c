/*
 * Extends ListView with in-place cell editing through one hidden borderless TextBox. A
 * double-click finds the column under the cursor, and that column's Tag decides what happens. A
 * null Tag puts the TextBox over the cell, filled with and fully selecting its text. Pressing
 * Enter writes the edit back to the cell, while losing the selection or receiving message 0x7 only
 * hides the box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mokuai
{
    public class ListViewEx : ListView
    {
        /// <summary>
        /// The editor is reused for every cell. Its Tag holds the subitem being edited and is null
        /// once an edit has been committed.
        /// </summary>
        private TextBox txtSubItemEdit;
        public ListViewEx()
        {
            txtSubItemEdit = new TextBox();
            txtSubItemEdit.Hide();
            txtSubItemEdit.BorderStyle = BorderStyle.None;
            txtSubItemEdit.KeyPress += (s, e) =>
            {
                // Character 13 is Enter. Other keys just edit the box.
                if (e.KeyChar == 13)
                {
                    if (txtSubItemEdit.Tag != null)
                    {
                        ((ListViewItem.ListViewSubItem)txtSubItemEdit.Tag).Text = txtSubItemEdit.Text;
                        // Clearing Tag keeps a later Enter, before a new edit starts, from writing
                        // to the old cell again.
                        txtSubItemEdit.Tag = null;
                    }
                    txtSubItemEdit.Hide();
                }
            };
            // Adding the box to the list's own Controls makes its Bounds use the list's client
            // coordinates, the same ones as subitem bounds.
            Controls.Add(txtSubItemEdit);
        }

        private void StartSubEdit(ListViewItem.ListViewSubItem subItem)
        {
            Rectangle rect = subItem.Bounds;
            // A cell starting at or left of the list's edge is moved right and narrowed so that
            // its right edge stays put. For example, X=0 with Width=100 becomes X=2 with Width=98.
            if (rect.X <= 0)
            {
                rect.X = 2;
                rect.Width -= 2;
            }
            StartSubEdit(subItem, rect);
        }
        private void StartSubEdit(ListViewItem.ListViewSubItem subItem, Rectangle rect)
        {
            txtSubItemEdit.Tag = subItem;
            txtSubItemEdit.Bounds = rect;
            txtSubItemEdit.Text = subItem.Text;
            txtSubItemEdit.Show();
            txtSubItemEdit.Focus();
            txtSubItemEdit.SelectAll();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedItems.Count == 0) txtSubItemEdit.Hide();
            else
            {
                this.Focus();
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // Acts only when the cursor is inside the focused row, so a double-click on empty
            // space does nothing.
            if (this.FocusedItem != null && this.FocusedItem.Bounds.Contains(this.PointToClient(Control.MousePosition)))
            {
                int x = this.PointToClient(Control.MousePosition).X;
                int width = 0;
                // Adds up column widths from the left until they pass the cursor. For example,
                // with widths 80 and 120 and the cursor at x=150, 80 is not past 150 but 200 is,
                // so column 1 is chosen. Columns beyond the row's subitems are never reached.
                for (int i = 0; i < this.FocusedItem.SubItems.Count; i++)
                {
                    width += this.Columns[i].Width;
                    if (width > x)
                    {
                        if (this.Columns[i].Tag == null)
                        {
                            this.StartSubEdit(this.FocusedItem.SubItems[i]);
                        }
                        else if (this.Columns[i].Tag.ToString() != "1")
                        {
                            if (this.Columns[i].Tag.ToString() == "2")
                            {
                                MessageBox.Show("这里具有特殊格式！自动粘贴系统会根据不同的选择填入相应的内容。");
                            }
                            else
                            {
                                // Any other Tag text is passed on as text to insert.
                                txt_需要填写的表单序列.textbox_插入文本(this.Columns[i].Tag.ToString());
                            }
                        }
                        break;
                    }
                }
            }
            base.OnDoubleClick(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The box is hidden without writing its text back, so an edit survives only when Enter
            // was pressed.
            if (m.Msg == 0x7)
            {
                txtSubItemEdit.Hide();
            }
            base.WndProc(ref m);
        }

        private void ListViewEx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
