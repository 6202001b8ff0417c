/*
 * ListBox helpers whose method bodies are empty, so calls change nothing.
 */
namespace mokuai
{
    public static class kjlbk列表框
    {
        /// <summary >绑定数据
        ///</summary >
        public static void bdsj绑定数据(this System.Windows.Forms.ListBox 列表框, object 数据源, string 显示标题, string 值标题 = "id")
        {
        }

        /// <summary>
        /// Called as a plain static method, because its first parameter lacks the this modifier.
        /// </summary>
        public static void hqtrdwjm获取拖入的文件名(System.Windows.Forms.Form this窗口, System.Windows.Forms.ListBox 列表框)
        {
        }
    }

}
