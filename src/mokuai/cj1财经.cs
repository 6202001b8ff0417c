/*
 * Holds process-wide settings for the trading-statistics calculations as static auto-properties,
 * so all code in the program reads and writes the same values without needing an instance. Nothing
 * here sets or checks them: the ints start at 0 and the bools at false until assigned, and no
 * range is enforced, so callers must assign them before a calculation reads them. No property
 * depends on another, so the order of assignment does not matter.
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
using CoreAudioApi;

namespace mokuai
{
   public class cj1财经
    {

        public static int dbld单边利点
        {
            get;
            set;
        }

        public static int dbtd单边套点
        {
            get;
            set;
        }

        public static int cczq持仓周期
        {
            get;
            set;
        }

        public static int ybs样本数
        {
            get;
            set;
        }

        public static bool sfnq是否逆取
        {
            get;
            set;
        }

        public static bool sfpljs是否批量计算
        {
            get;
            set;
        }



        public static bool lsts临时调试
        {
            get;
            set;
        }

        public static int ppts匹配天数
        {
            get;
            set;
        }

        public static int sxms筛选模式
        {
            get;
            set;
        }

        public static int jqcd截取长度
        {
            get;
            set;

        }

        public static int rrtd容忍套点
        {
            get;
            set;

        }
       

    }
}
