/*
 * Extension helpers for a context menu: one shows it at a given point, the other flips an item's
 * tick and runs the callback for its new state.
 */
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace mokuai
{
    public static class kjcd菜单
    {
        public static void tc弹出(this ContextMenuStrip 弹出菜单, Point 位置)
        {
            弹出菜单.Show(位置);
        }
        public static void dghqx打勾或取消(this ToolStripMenuItem 菜单项, wchsx无参函数型 未选中时执行的函数, wchsx无参函数型 选中时执行的函数)
        {
            if (菜单项.Checked)
            {
                菜单项.Checked = false;
                // Either callback may be null; it is then skipped and only the tick changes.
                未选中时执行的函数?.Invoke();
            }
            else
            {
                菜单项.Checked = true;
                选中时执行的函数?.Invoke();
            }
        }
    }
}
