/*
 * ListBox helpers: bind a data source to a list box, and list the files dropped on a form in one.
 */
namespace mokuai
{
    public static class kjlbk列表框
    {
        /// <summary >绑定数据
        ///</summary >
        public static void bdsj绑定数据(this System.Windows.Forms.ListBox 列表框, object 数据源, string 显示标题, string 值标题 = "id")
        {
            列表框.DisplayMember = 显示标题;
            列表框.ValueMember = 值标题;
            列表框.DataSource = 数据源;
        }

        /// <summary>
        /// Called as a plain static method, because its first parameter lacks the this modifier.
        /// The form takes dropped files from then on, and each drop adds their paths to the list box.
        /// </summary>
        public static void hqtrdwjm获取拖入的文件名(System.Windows.Forms.Form this窗口, System.Windows.Forms.ListBox 列表框)
        {
            this窗口.AllowDrop = true;
            this窗口.DragEnter += (s, e) => { if (new tf1拖放().sftrwj是否拖入文件(e)) e.Effect = System.Windows.Forms.DragDropEffects.Copy; };
            this窗口.DragDrop += (s, e) => 列表框.Items.AddRange((string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop));
        }
    }

}
