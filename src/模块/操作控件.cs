/*
 * Saves and restores check boxes' checked state in 脚本文本's INI file, under the box's Tag text (its
 * Name when it has no Tag): one box in kj.dll beside the program, or every box on the panels of a
 * form's tab pages in a file the caller names.
 */
using System.Windows.Forms;

namespace 模块
{
    public static class 操作控件
    {
        const string 节 = "选择框";

        static string 配置文件 { get { return dg脚本.c此脚本所在目录 + "kj.dll"; } }

        static string 键(CheckBox 选择框)
        {
            return 选择框.Tag != null ? 选择框.Tag.ToString() : 选择框.Name;
        }

        public static void 写配置状态(CheckBox 选择框)
        {
            脚本文本.写配置(配置文件, 节, 键(选择框), 选择框.Checked.ToString());
        }

        public static void 读配置状态(CheckBox 选择框)
        {
            dpz读配置_Tag_状态_文本(选择框, 选择框.Checked.ToString());
        }

        public static void xpz写配置_Tag_状态_文本(CheckBox 选择框)
        {
            写配置状态(选择框);
        }

        /// <summary>
        /// A box with nothing stored takes 默认文本 ("True" or "False").
        /// </summary>
        public static void dpz读配置_Tag_状态_文本(CheckBox 选择框, string 默认文本)
        {
            string 值 = 脚本文本.取配置值2(配置文件, 节, 键(选择框));
            选择框.Checked = bool.Parse(值 ?? 默认文本);
        }

        public static void 写配置状态_TabControl子_TabPage_Panel(Form this窗口, string 配置所在完整路径)
        {
            foreach (CheckBox 选择框 in 选项卡面板选择框(this窗口))
            {
                脚本文本.写配置(配置所在完整路径, 节, 键(选择框), 选择框.Checked.ToString());
            }
        }

        public static void 读配置状态_TabControl子_TabPage_Panel(Form this窗口, string 配置所在完整路径)
        {
            foreach (CheckBox 选择框 in 选项卡面板选择框(this窗口))
            {
                string 值 = 脚本文本.取配置值2(配置所在完整路径, 节, 键(选择框));
                if (值 != null)
                {
                    选择框.Checked = bool.Parse(值);
                }
            }
        }

        static System.Collections.Generic.List<CheckBox> 选项卡面板选择框(Control 父控件)
        {
            var 选择框组 = new System.Collections.Generic.List<CheckBox>();
            foreach (Control 控件 in 父控件.Controls)
            {
                if (控件 is TabControl)
                {
                    foreach (TabPage 选项卡 in ((TabControl)控件).TabPages)
                    {
                        foreach (Control 面板 in 选项卡.Controls)
                        {
                            if (面板 is Panel)
                            {
                                foreach (Control 子控件 in 面板.Controls)
                                {
                                    if (子控件 is CheckBox) 选择框组.Add((CheckBox)子控件);
                                }
                            }
                        }
                    }
                }
                else
                {
                    选择框组.AddRange(选项卡面板选择框(控件));
                }
            }
            return 选择框组;
        }
    }
}
