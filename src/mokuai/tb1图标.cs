/*
 * Platform-invoke declarations for shell32 and user32 icon calls, plus static methods that return
 * Icon objects for a web address (its /favicon.ico, kept in the program's ico folder), image, file
 * or folder and fill ImageList and ListView controls with the .ico files of a folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using 模块;

namespace mokuai
{
    public static class tb1图标
    {
        

        public enum SHGFI : int
        {
            /// <summary>
            /// Asks SHGetFileInfo to put an icon handle in hIcon; combined with LARGEICON, which is
            /// zero, the large size is used.
            /// </summary>
            SHGFI_ICON = 0X100,
            SHGFI_LARGEICON = 0X0,
            /// <summary>
            /// Makes SHGetFileInfo use the dwFileAttribute argument instead of reading the path, so
            /// the path need not exist.
            /// </summary>
            SHGFI_USEFILEATTRIBUTES = 0X10
        }
        /// <summary>
        /// No CharSet is given, so strings marshal as ANSI and the runtime binds to SHGetFileInfoA.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath,
                                                 uint dwFileAttribute,
                                                 ref SHFILEINFO psfi,
                                                 uint cbSizeFileInfo,
                                                 uint Flags);
        public struct SHFILEINFO
        {
            /// <summary>
            /// An icon handle returned here belongs to the caller and must be released with
            /// DestroyIcon.
            /// </summary>
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;

            /// <summary>
            /// 260 characters, matching the shell's fixed display-name buffer; the type name below
            /// is fixed at 80.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]

            public string szDisplayName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]

            public string szTypeName;
        };
        [DllImport("user32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Fills the two arrays with up to nIcons handles starting at nIconIndex; each handle also
        /// needs DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern uint ExtractIconEx(
   string lpszFile,
   int nIconIndex,
   int[] phiconLarge,
   int[] phiconSmall,
   uint nIcons);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qbjicosz取本机ico所在(string 网址)
        {
            return dg脚本.c此脚本所在目录 + "ico" + Path.DirectorySeparatorChar + new Uri(网址).Host + ".ico";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qwytbsz取网页图标所在_带httpwww(string 网址)
        {
            return new Uri(网址).GetLeftPart(UriPartial.Authority) + "/favicon.ico";
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从url(string url)
        {
            string 本机ico = qbjicosz取本机ico所在(url);
            if (!File.Exists(本机ico))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(本机ico));
                using (WebClient 下载 = new WebClient())
                {
                    下载.DownloadFile(qwytbsz取网页图标所在_带httpwww(url), 本机ico);
                }
            }
            return new Icon(本机ico);
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从image(Image 图片)
        {
            using (Bitmap 位图 = new Bitmap(图片))
            {
                return qicon取icon_从句柄(位图.GetHicon());
            }
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从文件(string fileName, bool smallIcon)
        {
            //SHGFI_SMALLICON = 0x1
            return qicon取icon_从外壳(fileName, 0, (uint)SHGFI.SHGFI_ICON | (smallIcon ? 0x1u : (uint)SHGFI.SHGFI_LARGEICON));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qwjjtb取文件夹图标()
        {
            //文件夹不必存在
            return qicon取icon_从外壳("文件夹", (uint)FileAttributes.Directory, (uint)(SHGFI.SHGFI_ICON | SHGFI.SHGFI_LARGEICON | SHGFI.SHGFI_USEFILEATTRIBUTES));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Icon qicon取icon_从外壳(string 路径, uint 属性, uint 标志)
        {
            SHFILEINFO 信息 = new SHFILEINFO();
            SHGetFileInfo(路径, 属性, ref 信息, (uint)Marshal.SizeOf(信息), 标志);
            return qicon取icon_从句柄(信息.hIcon);
        }

        //复制一份再释放句柄
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Icon qicon取icon_从句柄(IntPtr 句柄)
        {
            Icon 图标 = (Icon)Icon.FromHandle(句柄).Clone();
            DestroyIcon(句柄);
            return 图标;
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void cshtbxzq初始化图标选择器(string 图标所在路径, ImageList 图片集, ListView 超级列表框)
        {
            zrtb载入图标(图标所在路径, 图片集);
            超级列表框.LargeImageList = 图片集;
            foreach (string 键 in 图片集.Images.Keys)
            {
                超级列表框.Items.Add(键, 键);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zrtb载入图标(string 图标所在路径, ImageList 图片集)
        {
            foreach (string 文件 in Directory.GetFiles(图标所在路径, "*.ico"))
            {
                图片集.Images.Add(Path.GetFileName(文件), new Icon(文件));
            }
        }

           /// <summary>
           /// Overload taking an array of ImageList objects in place of one.
           /// </summary>
           [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zrtb载入图标(string 图标所在路径, ImageList[] 图片集_数组)
        {
            foreach (ImageList 图片集 in 图片集_数组)
            {
                zrtb载入图标(图标所在路径, 图片集);
            }
        }
    }
}
