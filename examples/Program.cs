// A small Windows Forms program that calls a few of the library's jobs with its own input, prints
// what they return, and ends by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mokuai;

/// <summary>
/// Builds a form holding a rich text box and a checked list box. When the form is first shown, it
/// runs a few library calls on fixed input, prints each result to the console, and closes the form
/// so that Application.Run returns and the program ends.
/// </summary>
static class Program
{
    /// <summary>
    /// The string "title" passed to bdsj绑定数据 below matches this property's name.
    /// </summary>
    class 网站 { public int id { get; set; } public string title { get; set; } }

    /// <summary>
    /// Windows Forms needs its UI thread to run as a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Form 窗口 = new Form { Text = "mokuai 示例" };
        RichTextBox 编辑框 = new RichTextBox { Text = "你好" };
        CheckedListBox 选择列表框 = new CheckedListBox();
        窗口.Controls.Add(编辑框);
        窗口.Controls.Add(选择列表框);
        // Shown fires once, after the form first appears, so the handler runs exactly once.
        窗口.Shown += (s, e) =>
        {
            kjcjbjk超级编辑框.crwb插入文本(编辑框, "，世界");
            Console.WriteLine("插入文本: " + 编辑框.Text);

            string 喊话 = "今天【时间】，幸运数字【数字】";
            jp1键盘.替换喊话内容_时间(ref 喊话, "【时间】");
            jp1键盘.替换喊话内容_随机数字(ref 喊话, "【数字】");
            Console.WriteLine("喊话模板: " + 喊话);

            var 集合 = zz1正则.cj创建("<b>甲</b><b>乙</b>", "<b>(.*?)</b>");
            Console.WriteLine("正则匹配: " + 集合.Count + " 个, 第二个的子匹配 " + zz1正则.qzppwb取子匹配文本(集合, 1, 1));

            选择列表框.bdsj绑定数据(new List<网站> { new 网站 { id = 1, title = "首页" }, new 网站 { id = 2, title = "论坛" } }, "title");
            Console.WriteLine("选择列表框: " + string.Join(", ", 选择列表框.Items.Cast<object>()));

            Console.WriteLine("取卦: " + kxt1K线图.qg取卦(false, true));
            Console.WriteLine("Base64: " + bm1编码.bm编码Base64("模块") + ", 网址 UTF-8: " + bm1编码.urlUTF8("模块 a"));
            // Closing the main form makes Application.Run return.
            窗口.Close();
        };
        Application.Run(窗口);
    }
}
