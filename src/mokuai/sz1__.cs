/*
 * Platform-invoke declarations for shell32 and user32 icon calls, plus static methods that return
 * Icon objects for a web address, image, file or folder and fill ImageList and ListView controls
 * from a path.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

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
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qwytbsz取网页图标所在_带httpwww(string 网址)
        {
            return null;
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从url(string url)
        {
            return null;
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从image(Image 图片)
        {
            return null;
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qicon取icon_从文件(string fileName, bool smallIcon)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon qwjjtb取文件夹图标()
        {
            return null;
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void cshtbxzq初始化图标选择器(string 图标所在路径, ImageList 图片集, ListView 超级列表框)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zrtb载入图标(string 图标所在路径, ImageList 图片集)
        {
        }

           /// <summary>
           /// Overload taking an array of ImageList objects in place of one.
           /// </summary>
           [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zrtb载入图标(string 图标所在路径, ImageList[] 图片集_数组)
        {
        }
    }
}
