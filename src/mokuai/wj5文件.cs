/*
 * Temporary files: a new randomly named file in the temp folder, written with the given bytes.
 */
using System.IO;

namespace mokuai
{
    public static class wj5文件
    {
        public static string sk生成随机临时文件名_tjwj(byte[] 内容, string 扩展名)
        {
            string 路径 = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + 扩展名);
            File.WriteAllBytes(路径, 内容);
            return 路径;
        }
    }
}
