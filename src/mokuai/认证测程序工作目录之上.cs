/*
 * Holds what fz1封装.zcs置参数 registers for the start-up flow: plain values, form controls and
 * methods, each under its name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mokuai
{
    public static class 认证测程序工作目录之上
    {
        internal static readonly Dictionary<string, object> 参数 = new Dictionary<string, object>();
        internal static readonly Dictionary<string, Control> 表单变量 = new Dictionary<string, Control>();
        internal static readonly Dictionary<string, Func<bool>> 方法 = new Dictionary<string, Func<bool>>();

        public static void 设置参数(string 名称, object 值)
        {
            参数[名称] = 值;
        }

        public static void 设置表单变量值(string 名称, Control 控件)
        {
            表单变量[名称] = 控件;
        }

        public static void 设置方法(string 名称, Func<bool> 函数)
        {
            方法[名称] = 函数;
        }
    }
}
