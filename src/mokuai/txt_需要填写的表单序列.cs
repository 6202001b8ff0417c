/*
 * The program's text box that holds the sequence of form fields to fill; ListViewEx inserts a
 * column's Tag text into it at the caret.
 */
using System.Windows.Forms;

namespace mokuai
{
    public static class txt_需要填写的表单序列
    {
        public static TextBox bjk编辑框 { get; set; }

        public static void textbox_插入文本(string 文本)
        {
            int 位置 = bjk编辑框.SelectionStart;
            bjk编辑框.Text = bjk编辑框.Text.Insert(位置, 文本);
            bjk编辑框.SelectionStart = 位置 + 文本.Length;
        }
    }
}
