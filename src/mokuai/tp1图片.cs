/*
 * Loads pictures into picture boxes, either from disk on the calling thread or from the web
 * through a new tp4图片 instance that downloads in the background. It also converts pictures to and
 * from byte arrays and writes bytes to a file. The methods share no state, and each call stands
 * alone.
 */
#region  头文件...
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Media;
using mokuai;
#endregion
namespace mokuai
{
    public static class tp1图片
    {
        #region  Code Library Generated Methods...
        /// <summary>
        /// Reads the file on the calling thread and stretches the picture to fill the box;
        /// Image.FromFile keeps the file locked until the image is disposed.
        /// </summary>
        public static void dbdtpdtpk读本地图片到图片框_适应图片框_提前判断是否图片(this PictureBox 图片框, String 图片所在_本地)
        {
            // A missing file, or one that is not a picture, leaves the box as it was.
            if (sftp是否图片_是否存在(图片所在_本地) == false) { return; }
            图片框.Image = Image.FromFile(图片所在_本地);
            图片框.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        public static bool sftp是否图片_是否存在(String 图片所在)
        {
            if (!File.Exists(图片所在)) { return false; }
            try { using (Image.FromFile(图片所在)) { return true; } }
            catch { return false; }
        }
        #region  dwltpdtpk读网络图片到图片框_适应图片框_不阻塞......
        /// <summary>
        /// 异步 不阻塞 dwltpdtpk
        /// </summary>
        /// <param name="图片框"></param>
        /// <param name="网络图片所在"></param>
        public static void dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(this PictureBox 图片框, String 网络图片所在)
        {
            // Each call gets its own tp4图片 because that class keeps one download's box, URL and
            // path in fields; the call returns as soon as the download starts.
            tp4图片 lsd绿色独立的类_图片 = new tp4图片();
            lsd绿色独立的类_图片.dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(图片框, 网络图片所在);
        }
        /// <summary>
        /// Behaves exactly like the overload above under a slightly different name.
        /// </summary>
        public static void dwltpdtpk读网络图片到图片框_适应图片_不阻塞(this PictureBox 图片框, String 网络图片所在)
        {
            tp4图片 lsd绿色独立的类_图片 = new tp4图片();
            lsd绿色独立的类_图片.dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(图片框, 网络图片所在);
        }
        #endregion  dwltpdtpk读网络图片到图片框_适应图片框_不阻塞......
        #region  tjtpdtpz添加图片到图片组......
        /// <summary>
        /// tjtpdtpz
        /// </summary>
        /// <param name="图片组"></param>
        /// <param name="图片所在"></param>
        /// <returns></returns>
        public static Image tjtpdtpz添加图片到图片组(ImageList 图片组, String 图片所在)
        {
            Image 返回图片;
            // Any failure to open, decode or add the file returns null instead of throwing; the
            // message is kept only in a local. The file is read into memory and closed first, as
            // the image needs its stream for as long as it lives.
            try
            {
                MemoryStream 内存 = new MemoryStream();
                using (FileStream fi = new FileStream(图片所在, FileMode.Open, FileAccess.Read)) fi.CopyTo(内存);
                返回图片 = Image.FromStream(内存);
                图片组.Images.Add(返回图片); return 返回图片;
            }
            catch (Exception ex) { string 错误原因 = ex.Message; }
            return null;
        }
        #endregion  tjtpdtpz添加图片到图片组......
        #region  tpz图片转Byte......
        /// <summary>
        /// tpz图片转Byte
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static Byte[] tpz图片转Byte(Image image)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // Always encodes as JPEG whatever the source format, so a transparent PNG, for
                // example, comes back without its alpha channel.
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            catch (Exception ex) { string 错误原因 = ex.Message; }
            finally { ms.Close(); }
            return null;
        }
        #endregion  tpz图片转Byte......
        #region  Byte转图片......
        private struct BitmapInfoHeader { public IntPtr biSize; public int biWidth; public uint biHeight; public char biPlanes; public char biBitCount; };
        /// <summary>
        /// Byte转图片
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static Image Byte转图片(byte[] buffer)
        {
            // The stream is left open because the returned Image may still read from it.
            MemoryStream ms = new MemoryStream(buffer);
            int c = (int)ms.Length;
            byte[] n = new byte[c];
            ms.Read(n, 0, c);
            // The Read above leaves the position at the end; rewinding to 0 lets Image.FromStream
            // decode from the first byte.
            ms.Seek(0, SeekOrigin.Begin);
            return Image.FromStream(ms);
        }
        #endregion  Byte转图片......
        #region  xdwj写到文件......
        /// <summary>
        /// xdwj
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static string xdwj写到文件(string fileName, byte[] buffer)
        {
            // FileMode.Create truncates an existing file, and FileShare.ReadWrite lets other
            // handles open it meanwhile; the path is returned so calls can be chained.
            FileStream myFile = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            myFile.Write(buffer, 0, buffer.Length);
            myFile.Close(); return fileName;
        }
        #endregion  xdwj写到文件......
        #endregion  Code Library Generated Methods...
        static tp1图片() { }
    }
}
