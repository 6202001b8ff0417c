/*
 * Extension helpers for CheckBox controls keep a box above overlapping siblings, restore and save
 * its checked state through 操作控件, and run a callback only for changes that follow a mouse press.
 * Two wrappers pass a form and a config path to 操作控件 for tab page panels.
 */
using System;
using System.Windows.Forms;
using 模块;

namespace mokuai
{
    public static class kjxzk选择框
    {
        //设置复选框置顶显示_事件

        public static void zd置顶_事件打包_读写配置(this CheckBox 选择框,bool 是否读写配置 = false)
        {
            // The box is brought to front at setup and again on every change, so it stays on top
            // in the parent's z-order.
            选择框.BringToFront();
            选择框.CheckedChanged += delegate
            {
                选择框.BringToFront();
            };

            if(是否读写配置)
            {
                选择框.CheckedChanged += delegate
                {
                    // Writes only while the box has focus, so changes made from code are not
                    // written back.
                    if(选择框.Focused)
                    {
                        操作控件.写配置状态(选择框);
                    }

                };
            }

        }

        public static void xpz写配置_Tag(CheckBox 选择框)
        {
            //根据选中状态直接写数据到配置_Tag文本
            选择框.CheckedChanged += delegate
            {
                操作控件.写配置状态(选择框);
            };
        }

        public static void dpz读配置_Tag(CheckBox 选择框)
        {
            操作控件.读配置状态(选择框);
        }

        public static void dxpz读写配置_选中状态改变_事件在前(this CheckBox 选择框,bool 默认选中=false)
        {
            // Reading runs before the writer is attached, so any change the read makes to Checked
            // is not saved again.
            读配置值(选择框, 默认选中);


            写配置值(选择框);

        }

        

        static void 读配置值(CheckBox 选择框, bool 默认选中 = false)
        {
            操作控件.dpz读配置_Tag_状态_文本(选择框, 默认选中.ToString());
        }

        static void 写配置值(CheckBox 选择框)
        {
            //根据选中状态直接写数据到配置文本
            选择框.CheckedChanged += delegate
            {
                操作控件.xpz写配置_Tag_状态_文本(选择框); 
            };
        }

        


        public static void sjyhgbxzzt事件用户改变选中状态(this CheckBox 选择框,Action 方法)
        {
            // A per-call flag captured by all three handlers; only a mouse press sets it, so
            // keyboard or code changes never run the callback, and it is cleared after one run.
            bool 用户按下 = false;

            选择框.MouseDown += delegate
            {
                用户按下 = true;
            };

            选择框.MouseUp += delegate
            {
                用户按下 = false;
            };

            选择框.CheckedChanged += delegate
            {
                if(用户按下)
                {
                    方法();
                    用户按下 = false;
                }
            };
        }


        /// <summary>
        /// 在TapPage存储的值
        /// </summary>
        /// <param name="this窗口"></param>
        /// <param name="配置所在完整路径"></param>
        public static void xpz写配置_TabControl_TabPage_Panel(Form this窗口,string 配置所在完整路径)
        {
            操作控件.写配置状态_TabControl子_TabPage_Panel(this窗口, 配置所在完整路径);
        }

        public static void dpz读配置_TabControl_TabPage_Panel(Form this窗口,string 配置所在完整路径)
        {
            操作控件.读配置状态_TabControl子_TabPage_Panel(this窗口, 配置所在完整路径);
        }
    }
}
