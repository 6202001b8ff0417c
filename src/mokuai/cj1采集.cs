/*
 * A regex sub-match lookup over fetched page source: the first sub-match of the first match, or the
 * given message when the source is empty.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.ServiceModel;
using JScript = Microsoft.JScript;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using System.Web;
using System.Net.Security;
using System.Security.Cryptography;
using System.Management;
using System.Timers;

namespace mokuai
{
    public class cj1采集
    {

        public static string qzppwb取子匹配文本1(string 返回源码, string 正则
           , string 提示信息_源码为空)
        {
            if (string.IsNullOrEmpty(返回源码)) { return 提示信息_源码为空; }
            return System.Text.RegularExpressions.Regex.Match(返回源码, 正则, System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value;
        }

    }

}
