/*
 * Encodes and decodes text by building a small JScript snippet and evaluating it in one shared
 * engine. Each snippet is a function definition plus a call that passes the input as a
 * single-quoted literal. js文本 escapes the input so it stays one literal, eval runs the snippet,
 * and the value of that call, the snippet's last statement, is turned into a string. The functions
 * the snippets call (js_base64, utf16to8, strToHexCharCode) come from bm1编码.js, embedded in the
 * library and run once in the engine by the static constructor. GBK, which the engine does not
 * know, comes straight from .NET instead.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.ServiceModel;
using JScript = Microsoft.JScript;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using System.Web;

namespace mokuai
{
    public class bm1编码
    {
        /// <summary>
        /// Created once in the static constructor and used by every eval call.
        /// </summary>
        private static Microsoft.JScript.Vsa.VsaEngine js引擎;

        public static string bm编码Base64(string 欲编码字符串)
        {
            string url编码_base64 = "function bm编码Base64(a) { return js_base64.encode(a); }";
            // The input is escaped by js文本 before it goes between the single quotes, so quotes or
            // line breaks in it cannot end the literal early.
            string code = url编码_base64 + "  bm编码Base64('" + js文本(欲编码字符串) + "');";
            return eval(code).ToString();
        }

        public static string jm解码Base64(string 欲解码字符串)
        {
            string url编码_base64 = "function jm解码Base64(a) { return js_base64.decode(a); }";
            string code = url编码_base64 + "  jm解码Base64('" + js文本(欲解码字符串) + "');";
            return eval(code).ToString();
        }

        public static string dn电脑utf8_文本_中文数字混输在war3有问题(string 欲编码字符串)
        {
            string url编码_base64 = "function dn电脑utf8_文本_中文数字混输在war3有问题(a) { return strToHexCharCode(a); }";
            string code = url编码_base64 + "  dn电脑utf8_文本_中文数字混输在war3有问题('" + js文本(欲编码字符串) + "');";
            return eval(code).ToString();
        }

        public static string dn电脑utf8_文本(string 欲编码字符串)
        {
            string url编码_base64 = "function dn电脑utf8_文本(a) { return utf16to8(a); }";
            string code = url编码_base64 + "  dn电脑utf8_文本('" + js文本(欲编码字符串) + "');";
            return eval(code).ToString();
        }

        public static byte[] dn电脑utf8_字节集(string 欲编码字符串)
        {
            欲编码字符串 = bm1编码.dn电脑utf8_文本(欲编码字符串);
            int 字数 = 欲编码字符串.Length;
            byte[] data字节集 = new byte[字数];
            for (int i = 0; i < 字数; i++)
            {
                // Convert.ToByte throws OverflowException for any char above 255, so this relies
                // on dn电脑utf8_文本 returning only byte-sized chars.
                data字节集[i] = System.Convert.ToByte(欲编码字符串[i]);
            }
            return data字节集;
        }

        public static byte[] dn电脑gbk_字节集(string 欲编码字符串)
        {
            // Characters that GBK cannot represent are replaced by the encoding's default
            // fallback, which is '?'.
            System.Text.Encoding 编码 = System.Text.Encoding.GetEncoding("GBK");
            return 编码.GetBytes(欲编码字符串);
        }

        public static string urlUTF8(string 欲编码字符串)
        {
            // encodeURIComponent percent-encodes the UTF-8 bytes of the text, so "a b" becomes
            // "a%20b".
            string url编码_base64 = "function urlUTF8(a) { return encodeURIComponent(a); }";
            string code = url编码_base64 + "  urlUTF8('" + js文本(欲编码字符串) + "');";
            return eval(code).ToString();
        }


        public static string urlGBK(string 欲编码字符串)
        {
            // Percent-encodes the GBK bytes of the text, so "中 a" becomes "%d6%d0+a".
            return HttpUtility.UrlEncode(欲编码字符串, System.Text.Encoding.GetEncoding("GBK"));
        }

        public static string jm解码urlUTF8(string 欲解码字符串)
        {
            // decodeURIComponent raises an engine error on a malformed sequence such as a lone
            // "%", and eval passes that error on to the caller.
            string url编码_base64 = "function jm解码urlUTF8(a) { return decodeURIComponent(a); }";
            string 解码 = url编码_base64 + "  jm解码urlUTF8('" + js文本(欲解码字符串) + "');";
            return eval(解码).ToString();
        }

        public static string jm解码urlGBK(string 欲解码字符串)
        {
            // Decodes the %XX bytes as GBK, "+" as a space, and the %uXXXX form too.
            return HttpUtility.UrlDecode(欲解码字符串, System.Text.Encoding.GetEncoding("GBK"));
        }

        public static string usc2到ansi(string 欲解码字符串)
        {
            // The UCS-2 form that escape gives (%uXXXX, %XX) or \uXXXX back to text.
            string url编码_base64 = "function usc2到ansi(a) { return unescape(a.replace(/\\\\u/g, '%u')); }";
            string code = url编码_base64 + "  usc2到ansi('" + js文本(欲解码字符串) + "');";
            return eval(code).ToString();
        }



        #region 全局函数

        static bm1编码()
        {
            js引擎 = Microsoft.JScript.Vsa.VsaEngine.CreateEngine();
            using (System.IO.StreamReader 脚本 = new System.IO.StreamReader(typeof(bm1编码).Assembly.GetManifestResourceStream("bm1编码.js")))
            {
                eval(脚本.ReadToEnd());
            }
        }

        private static object eval(string 代码)
        {
            return Microsoft.JScript.Eval.JScriptEvaluate(代码, js引擎);
        }

        private static string js文本(string 文本)
        {
            // A null input becomes an empty literal.
            if (文本 == null)
            {
                return "";
            }
            // Backslashes are doubled first so that the backslashes added for quotes and line
            // breaks are not doubled again; for example, a\'b becomes a\\\'b.
            return 文本.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        #endregion

    }

}
