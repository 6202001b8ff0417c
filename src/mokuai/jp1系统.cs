/*
 * Registers and unregisters global hot keys on a form's handle through jp1键盘's RegisterHotKey and
 * UnregisterHotKey. Registering adds the id to jp1键盘's registered-id list; unregistering leaves the
 * lists as they are, since the batch unregisters walk them.
 */
using System.Windows.Forms;

namespace mokuai
{
    public static class jp1系统
    {
        public static void zcrj注册热键(Form 这个窗口, int 注册id, jp1键盘.KeyModifiers 热键枚举, int 热键value)
        {
            if (jp1键盘.RegisterHotKey(这个窗口.Handle, 注册id, 热键枚举, (Keys)热键value))
            {
                jp1键盘.yzcdrjidsz已注册的热键id数组.Add(注册id);
            }
        }

        public static void zxrj注销热键_module1(Form 这个窗口, int 注销id)
        {
            jp1键盘.UnregisterHotKey(这个窗口.Handle, 注销id);
        }
    }
}
