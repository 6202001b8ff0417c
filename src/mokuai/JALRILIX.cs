/*
 * Pictures the library shows itself. The art of the "downloading" picture is missing, so it is a
 * blank white JPEG of the same purpose.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace mokuai
{
    public static class JALRILIX
    {
        public static readonly byte[] at图片下载中_二进制文件数组 = kbtp空白图片(32, 32);

        static byte[] kbtp空白图片(int 宽, int 高)
        {
            using (Bitmap 位图 = new Bitmap(宽, 高))
            using (MemoryStream 流 = new MemoryStream())
            {
                using (Graphics 画布 = Graphics.FromImage(位图))
                {
                    画布.Clear(Color.White);
                }
                位图.Save(流, ImageFormat.Jpeg);
                return 流.ToArray();
            }
        }
    }
}
