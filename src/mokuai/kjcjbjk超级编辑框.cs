/*
 * Rebuilds a rich text box's whole Text through wsc文本插入, and separately shows the current text in
 * a message box.
 */
using System.Web;
using System.Windows.Forms;

namespace mokuai
{
    public class kjcjbjk超级编辑框
    {
        public static void crwb插入文本(RichTextBox 超级编辑框, string 待插入的文本)
        {
            超级编辑框.Text = 超级编辑框.Text.wsc文本插入(待插入的文本);
        }
        public static void xscrdsj显示插入的数据(RichTextBox 超级编辑框)
        {
            MessageBox.Show(超级编辑框.Text, "您插入的数据");
        }
    }
}
