/*
 * Settings the program sets once: the folder prefix put before thumbnail file names.
 */
namespace mokuai
{
    public static class t停用变量
    {
        public static string wd网站图片网盘存储地址 = "";
    }
}
