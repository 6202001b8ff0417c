/*
 * Makes DataGridView cells start text editing when entered, double-clicked or on Enter, with the
 * whole text selected, limited to one column index or an array of them. Every setup method stores
 * the grid in a field, and each setup also hooks the Enter key; the handlers act on the grid that
 * raised the event. The multi-line helpers switch the editing text box to word wrap with a
 * vertical scrollbar and auto-sized displayed rows, and switch it back when a cell is left.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace mokuai
{
    public class kj41xlbkdyg新列表框单元格
    {
        //设置点击单个单元格进入编辑模式

        DataGridView 新列表框;

        int 当前编辑行;
        int 当前编辑列;

        int[] _单击编辑列数组;

        int[] 双击编辑列数组_;

        CheckBox 选择框_;

        /// <summary>
        /// -1 turns off the single-column check; left at the int default of 0, it matches the first
        /// column.
        /// </summary>
        public int _单击编辑列 { get; set; }

        /// <summary>
        /// -1, no single double-click column, until a setup or the caller sets one.
        /// </summary>
        public int _双击编辑列 { get; set; } = -1;

        public int[] _双击编辑列数组
        {
            get
            {
                return 双击编辑列数组_;
            }
            set { 双击编辑列数组_ = value; }
        }

        public CheckBox _选择框 { get => 选择框_; set => 选择框_ = value; }

        //回车换行
        public void hchh回车换行() //加快进入编辑单元格速度
        {
            // Adds an anonymous KeyDown handler that cannot be removed, and every setup call adds
            // another one. It keeps the grid it was added to.
            DataGridView 新列表框 = this.新列表框;
            新列表框.KeyDown += delegate (object sender, KeyEventArgs e)
            {

                if (新列表框.IsCurrentCellInEditMode == false)//如果未进入编辑模式
                {
                    // Returns early on an empty grid, where there is no current cell to edit.
                    if (新列表框.Rows.Count == 0)
                        return;
                    if (e.KeyCode == Keys.Enter)//如果按下回车
                    {
                        当前编辑列 = 新列表框.CurrentCell.ColumnIndex;
                        当前编辑行 = 新列表框.CurrentCell.RowIndex;

                        jrbjms进入编辑模式(新列表框, 当前编辑行, 当前编辑列);
                    }

                }


            };
        }


        /// <summary>
        /// 单击进入编辑模式
        /// </summary>
        /// <param name="新列表框"></param>
        /// <param name="单击编辑列"></param>
        public void djjrbjms单击进入编辑模式_事件(DataGridView 新列表框, int 单击编辑列)
        {
            this.新列表框 = 新列表框;
            this._单击编辑列 = 单击编辑列;

            hchh回车换行();
            新列表框.CellEnter += 新列表框_单击进入编辑模式;
        }

        /// <summary>
        /// 双击进入编辑模式
        /// </summary>
        /// <param name="新列表框"></param>
        public void sjjrbjms双击进入编辑模式_事件(DataGridView 新列表框)
        {
            this.新列表框 = 新列表框;
            hchh回车换行();
            新列表框.CellDoubleClick += 双击进入编辑模式;
        }

        public void sjjrbjms双击进入编辑模式_事件(DataGridView 新列表框, int 双击编辑列)
        {
            this.新列表框 = 新列表框;
            this._双击编辑列 = 双击编辑列;

            hchh回车换行();
            新列表框.CellDoubleClick += 双击进入编辑模式;
        }

        public void sjjrbjms双击进入编辑模式_事件(DataGridView 新列表框, int[] 双击编辑列数组)
        {
            this.新列表框 = 新列表框;
            this._双击编辑列数组 = 双击编辑列数组;

            hchh回车换行();
            新列表框.CellDoubleClick += 双击进入编辑模式;
        }

        public void jrbjms进入编辑模式(DataGridView 新列表框, int 行索引, int 列索引)
        {
            // Moving CurrentCell first makes BeginEdit act on the requested cell; passing false
            // leaves selection to the explicit SelectAll below, so typing replaces the whole
            // value.
            新列表框.CurrentCell = 新列表框.Rows[行索引].Cells[列索引];
            新列表框.BeginEdit(false);//准备进入编辑

            // Assumes a text-box editor: the explicit cast throws for other editing controls, such
            // as a combo box column's.
            DataGridViewTextBoxEditingControl cso控件 = (DataGridViewTextBoxEditingControl)新列表框.EditingControl;
            cso控件.SelectAll();
        }

        public void xsdh显示多行_当前编辑单元格(DataGridView 新列表框)
        {
            // MouseMove and CellMouseUp both switch the editor to the wrapped multi-line view, and
            // CellLeave switches it back, each on the grid that raised it.
            新列表框.MouseMove += FormatChange;

            新列表框.CellMouseUp += CellMouseUp;

            新列表框.CellLeave += CellLeave;
        }

        public void xsdh显示多行_选择框切换(DataGridView 新列表框,CheckBox 选择框)
        {
            选择框.CheckedChanged += delegate
            {
                // Each check adds one more subscription of each handler and each uncheck removes
                // one, so the toggle relies on the states alternating.
                if (选择框.Checked)
                {
                    新列表框.MouseMove += FormatChange;

                    新列表框.CellMouseUp += CellMouseUp;

                    新列表框.CellLeave += CellLeave;

                }
                else
                {
                    // Unsubscribed first, so they go even when no cell is being edited.
                    新列表框.MouseMove -= FormatChange;

                    新列表框.CellMouseUp -= CellMouseUp;

                    新列表框.CellLeave -= CellLeave;
                    try
                    {
                        DataGridViewTextBoxEditingControl cso控件 = (DataGridViewTextBoxEditingControl)新列表框.EditingControl;
                        cso控件.ScrollBars = ScrollBars.None;
                        cso控件.WordWrap = false;
                        新列表框.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    }
                    catch { }

                }


            };
        }

        void 新列表框_单击进入编辑模式(object sender, DataGridViewCellEventArgs e)
        {

            // An index of -1 means a row or column header, which has no editable cell.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {

                if(_单击编辑列!=-1)
                {
                    if (e.ColumnIndex == _单击编辑列)
                    {
                        jrbjms进入编辑模式((DataGridView)sender, e.RowIndex, e.ColumnIndex);
                    }

                }

                if (_单击编辑列数组 != null)
                {
                    // A column listed twice enters edit mode twice for the same cell.
                    for (int i = 0; i < _单击编辑列数组.Count(); i++)
                    {
                        if (e.ColumnIndex == _单击编辑列数组[i])
                        {
                            jrbjms进入编辑模式((DataGridView)sender, e.RowIndex, e.ColumnIndex);
                        }
                    }
                }




            }

        }
        void 双击进入编辑模式(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {

                if (_双击编辑列!=-1)
                {
                    if (e.ColumnIndex == _双击编辑列)
                    {
                        jrbjms进入编辑模式((DataGridView)sender, e.RowIndex, e.ColumnIndex);
                    }

                }

                if(_双击编辑列数组!=null)
                {
                    for (int i = 0; i < _双击编辑列数组.Count(); i++)
                    {
                        if (e.ColumnIndex == _双击编辑列数组[i])
                        {
                            jrbjms进入编辑模式((DataGridView)sender, e.RowIndex, e.ColumnIndex);
                        }
                    }
                }




            }

        }

        void FormatChange(object sender, EventArgs args)
        {

            try
            {
                DataGridView 新列表框 = (DataGridView)sender;
                // When no cell is in edit mode, EditingControl is null and the resulting exception
                // is caught, so mouse moves outside editing change nothing.
                DataGridViewTextBoxEditingControl cso控件 = (DataGridViewTextBoxEditingControl)新列表框.EditingControl;

                cso控件.ScrollBars = ScrollBars.Vertical;
                cso控件.WordWrap = true;
                // Lets the visible rows grow to fit the wrapped text while editing.
                新列表框.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;


            }
            catch { }
        }

        void CellMouseUp(Object sender, DataGridViewCellMouseEventArgs e)

        {
            try
            {
                DataGridView 新列表框 = (DataGridView)sender;
                DataGridViewTextBoxEditingControl cso控件 = (DataGridViewTextBoxEditingControl)新列表框.EditingControl;
                cso控件.ScrollBars = ScrollBars.Vertical;
                cso控件.WordWrap = true;
                新列表框.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            }
            catch { }
        }

        void CellLeave(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView 新列表框 = (DataGridView)sender;
                DataGridViewTextBoxEditingControl cso控件 = (DataGridViewTextBoxEditingControl)新列表框.EditingControl;
                cso控件.ScrollBars = ScrollBars.None;
                cso控件.WordWrap = false;
                新列表框.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            }
            catch { }
        }
    }
}
