/*
 * Win32 stand-in (see win32.h): the shell icon calls of tb1图标. There are no shell icons here, so
 * SHGetFileInfo hands back a blank icon of the asked size (16 for SHGFI_SMALLICON, else 32). Under
 * Mono an icon handle is a libgdiplus bitmap (what Bitmap.GetHicon gives and Icon.FromHandle takes),
 * so the icon is made and freed through libgdiplus, which Mono has already loaded. ExtractIconEx
 * finds no icons in any file, and CoInternetSetFeatureEnabled (urlmon) accepts a switch for an IE
 * that is not here.
 */
#include "win32.h"
#include <dlfcn.h>

typedef struct { void *hIcon; } SHFILEINFO; /* only the handle is filled */

static void *图形(const char *函数名)
{
    static void *库;
    if (!库)
        库 = dlopen("libgdiplus.so.0", RTLD_LAZY);
    return 库 ? dlsym(库, 函数名) : 0;
}

void *SHGetFileInfoA(const char *pszPath, uint32_t dwFileAttributes, SHFILEINFO *psfi, uint32_t cbFileInfo, uint32_t uFlags)
{
    int (*造位图)(int, int, int, int, void *, void **) = 图形("GdipCreateBitmapFromScan0");
    int 边长 = (uFlags & 0x1) ? 16 : 32;
    psfi->hIcon = 0;
    /* 18 is GdiplusNotInitialized: nothing has drawn yet, so GDI+ is started first */
    if ((uFlags & 0x100) && 造位图 && 造位图(边长, 边长, 0, 0x26200A /* 32bppARGB */, 0, &psfi->hIcon) == 18)
    {
        uintptr_t 令牌;
        struct { uint32_t 版本; void *回调; int32_t 无后台线程, 无外部编码; } 启动参数 = { 1, 0, 0, 0 };
        ((int (*)(uintptr_t *, void *, void *))图形("GdiplusStartup"))(&令牌, &启动参数, 0);
        造位图(边长, 边长, 0, 0x26200A, 0, &psfi->hIcon);
    }
    记录("SHGetFileInfoA(%s, 0x%x, size %u, 0x%x): blank %dx%d icon %p", pszPath, dwFileAttributes, cbFileInfo, uFlags,
         边长, 边长, psfi->hIcon);
    return psfi->hIcon ? (void *)1 : 0;
}

int DestroyIcon(void *hIcon)
{
    int (*释放)(void *) = 图形("GdipDisposeImage");
    记录("DestroyIcon(%p)", hIcon);
    return 释放 && 释放(hIcon) == 0;
}

/* No file's icons can be read here: none are counted or extracted. */
uint32_t ExtractIconEx(const char *lpszFile, int32_t nIconIndex, int32_t *phiconLarge, int32_t *phiconSmall, uint32_t nIcons)
{
    记录("ExtractIconEx(%s, %d, %u) -> 0: no icons", lpszFile ? lpszFile : "NULL", nIconIndex, nIcons);
    return 0;
}

int32_t CoInternetSetFeatureEnabled(int32_t FeatureEntry, uint32_t dwFlags, BOOL fEnable)
{
    记录("CoInternetSetFeatureEnabled(%d, 0x%x, %d) -> S_OK: there is no IE", FeatureEntry, dwFlags, fEnable);
    return 0;
}
