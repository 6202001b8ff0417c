/*
 * Win32 stand-in (see win32.h): the window calls of ck1窗口. No window exists; a handle is only a
 * number (its low 32 bits, as on Windows), and the stand-in keeps for it what was set through it:
 * its title (SetWindowText, WM_SETTEXT, typed WM_CHAR, EM_REPLACESEL at the end), its place and size
 * (SetWindowPos), topmost, minimised, hidden (ShowWindowAsync); WM_CLOSE forgets it. Windows are found
 * by the titles so set, or by a point in their place (parents and classes are unknown). The table
 * holds 64 windows: past that a handle is treated as a window that does not exist. The foreground
 * (also the active window) and focus are the handles last made so; every handle belongs to this
 * process and the calling thread. No window has a scroll bar.
 */
#include "win32.h"
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>

#define 句柄值(h) ((int32_t)(intptr_t)(h))
#define WS_MINIMIZE 0x20000000
#define WS_EX_TOPMOST 0x8

typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct
{
    uint32_t cbSize, flags;
    HWND hwndActive, hwndFocus, hwndCapture, hwndMenuOwner, hwndMoveSize, hwndCaret;
    RECT rcCaret;
} GUITHREADINFO;

typedef struct
{
    int32_t 句柄, 样式, 扩展样式, 隐藏;
    RECT 矩形;
    char 标题[512];
} 窗口记录;

static 窗口记录 窗口表[64];
static HWND 前台, 焦点;

static 窗口记录 *找(HWND h)
{
    for (int i = 0; i < 64; i++)
        if (窗口表[i].句柄 && 窗口表[i].句柄 == 句柄值(h))
            return &窗口表[i];
    return NULL;
}

static 窗口记录 *记下(HWND h)
{
    窗口记录 *窗口 = 找(h);
    for (int i = 0; !窗口 && i < 64; i++)
        if (!窗口表[i].句柄)
        {
            窗口 = &窗口表[i];
            memset(窗口, 0, sizeof *窗口);
            窗口->句柄 = 句柄值(h);
        }
    return 窗口;
}

static BOOL 追加(HWND h, const char *文本)
{
    窗口记录 *窗口 = 记下(h);
    if (窗口)
        strncat(窗口->标题, 文本, sizeof 窗口->标题 - strlen(窗口->标题) - 1);
    return 窗口 != NULL;
}

/* The first window after `after` whose title is `title`; classes are unknown, so a class finds none. */
static HWND 按标题找(HWND after, const char *cls, const char *title)
{
    窗口记录 *起点 = after ? 找(after) : NULL;
    for (int i = 起点 ? (int)(起点 - 窗口表) + 1 : 0; i < 64 && !cls && title; i++)
        if (窗口表[i].句柄 && strcmp(窗口表[i].标题, title) == 0)
            return (HWND)(intptr_t)窗口表[i].句柄;
    return NULL;
}

HWND FindWindow(const char *lpClassName, const char *lpWindowName)
{
    记录("FindWindow(%s, %s)", lpClassName ? lpClassName : "NULL", lpWindowName ? lpWindowName : "NULL");
    return 按标题找(NULL, lpClassName, lpWindowName);
}

HWND FindWindowExA(HWND hwndParent, HWND hwndChildAfter, const char *lpszClass, const char *lpszWindow)
{
    记录("FindWindowExA(%p, %p, %s, %s)", hwndParent, hwndChildAfter, lpszClass ? lpszClass : "NULL", lpszWindow ? lpszWindow : "NULL");
    return 按标题找(hwndChildAfter, lpszClass, lpszWindow);
}

int32_t GetWindowText(HWND hWnd, char *lpString, int32_t nMaxCount)
{
    窗口记录 *窗口 = 找(hWnd);
    记录("GetWindowText(%p, %d) -> %s", hWnd, nMaxCount, 窗口 ? 窗口->标题 : "");
    if (nMaxCount <= 0)
        return 0;
    lpString[0] = 0;
    if (窗口)
        strncat(lpString, 窗口->标题, nMaxCount - 1);
    return (int32_t)strlen(lpString);
}

BOOL SetWindowText(HWND hWnd, const char *lpString)
{
    窗口记录 *窗口 = 记下(hWnd);
    记录("SetWindowText(%p, %s)", hWnd, lpString);
    if (窗口)
        窗口->标题[0] = 0;
    return 追加(hWnd, lpString);
}

int32_t GetClassName(HWND hWnd, char *lpClassName, int32_t nMaxCount)
{
    记录("GetClassName(%p, %d) -> unknown", hWnd, nMaxCount);
    if (nMaxCount > 0)
        lpClassName[0] = 0;
    return 0;
}

/* WM_SETTEXT sets the title; WM_CHAR (a UTF-16 code unit) and EM_REPLACESEL add to its end. */
intptr_t SendMessage(HWND hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
    记录("SendMessage(%p, 0x%x, 0x%lx, 0x%lx)", hWnd, Msg, (unsigned long)wParam, (long)lParam);
    if (Msg == 0x000C)
        return SetWindowText(hWnd, (const char *)lParam);
    if (Msg == 0x00C2)
        追加(hWnd, (const char *)lParam);
    if (Msg == 0x0102)
    {
        unsigned 字 = (uint16_t)wParam;
        char 字节[4] = {0};
        if (字 < 0x80)
            字节[0] = (char)字;
        else if (字 < 0x800)
            字节[0] = (char)(0xC0 | 字 >> 6), 字节[1] = (char)(0x80 | (字 & 0x3F));
        else
            字节[0] = (char)(0xE0 | 字 >> 12), 字节[1] = (char)(0x80 | (字 >> 6 & 0x3F)), 字节[2] = (char)(0x80 | (字 & 0x3F));
        追加(hWnd, 字节);
    }
    return 0;
}

/* WM_CLOSE forgets the window. */
BOOL PostMessage(HWND hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
    记录("PostMessage(%p, 0x%x, 0x%lx, 0x%lx)", hWnd, Msg, (unsigned long)wParam, (long)lParam);
    if (Msg == 0x0010 && 找(hWnd))
        找(hWnd)->句柄 = 0;
    return 1;
}

int64_t GetWindowLongA(HWND hWnd, int32_t nIndex)
{
    窗口记录 *窗口 = 找(hWnd);
    int32_t 值 = !窗口 ? 0 : nIndex == -16 ? 窗口->样式 : nIndex == -20 ? 窗口->扩展样式 : 0;
    记录("GetWindowLongA(%p, %d) -> 0x%x", hWnd, nIndex, 值);
    return 值;
}

/* Keeps the place and size unless SWP_NOMOVE (2) / SWP_NOSIZE (1); HWND_TOPMOST (-1) and
 * HWND_NOTOPMOST (-2) set and clear topmost unless SWP_NOZORDER (4). */
BOOL SetWindowPos(HWND hWnd, int32_t hWndInsertAfter, int32_t X, int32_t Y, int32_t cx, int32_t cy, int32_t uFlags)
{
    窗口记录 *窗口 = 记下(hWnd);
    记录("SetWindowPos(%p, %d, %d, %d, %d, %d, 0x%x)", hWnd, hWndInsertAfter, X, Y, cx, cy, uFlags);
    if (!窗口)
        return 0;
    int32_t 宽 = 窗口->矩形.right - 窗口->矩形.left, 高 = 窗口->矩形.bottom - 窗口->矩形.top;
    if (!(uFlags & 2))
        窗口->矩形.left = X, 窗口->矩形.top = Y;
    if (!(uFlags & 1))
        宽 = cx, 高 = cy;
    窗口->矩形.right = 窗口->矩形.left + 宽;
    窗口->矩形.bottom = 窗口->矩形.top + 高;
    if (!(uFlags & 4) && hWndInsertAfter == -1)
        窗口->扩展样式 |= WS_EX_TOPMOST;
    if (!(uFlags & 4) && hWndInsertAfter == -2)
        窗口->扩展样式 &= ~WS_EX_TOPMOST;
    return 1;
}

BOOL GetWindowRect(HWND hWnd, RECT *lpRect)
{
    窗口记录 *窗口 = 找(hWnd);
    记录("GetWindowRect(%p) -> %d", hWnd, 窗口 != NULL);
    memset(lpRect, 0, sizeof *lpRect);
    if (窗口)
        *lpRect = 窗口->矩形;
    return 窗口 != NULL;
}

void CloseWindow(HWND hWnd)
{
    窗口记录 *窗口 = 记下(hWnd);
    记录("CloseWindow(%p)", hWnd);
    if (窗口)
        窗口->样式 |= WS_MINIMIZE;
}

void OpenIcon(HWND hWnd)
{
    窗口记录 *窗口 = 记下(hWnd);
    记录("OpenIcon(%p)", hWnd);
    if (窗口)
        窗口->样式 &= ~WS_MINIMIZE;
    前台 = 焦点 = hWnd;
}

BOOL SetForegroundWindow(HWND hWnd)
{
    记录("SetForegroundWindow(%p)", hWnd);
    前台 = 焦点 = hWnd;
    return 1;
}

HWND GetForegroundWindow(void)
{
    记录("GetForegroundWindow() -> %p", 前台);
    return 前台;
}

HWND GetActiveWindow(void)
{
    记录("GetActiveWindow() -> %p", 前台);
    return 前台;
}

/* SW_HIDE (0) hides the window; every other command shows it. */
BOOL ShowWindowAsync(HWND hWnd, int32_t nCmdShow)
{
    窗口记录 *窗口 = 记下(hWnd);
    记录("ShowWindowAsync(%p, %d) -> %d", hWnd, nCmdShow, 窗口 != NULL);
    if (窗口)
        窗口->隐藏 = nCmdShow == 0;
    return 窗口 != NULL;
}

BOOL IsWindowVisible(HWND hWnd)
{
    窗口记录 *窗口 = 找(hWnd);
    记录("IsWindowVisible(%p) -> %d", hWnd, 窗口 && !窗口->隐藏);
    return 窗口 && !窗口->隐藏;
}

/* The first shown window whose place (SetWindowPos) holds the point. */
HWND WindowFromPoint(int32_t x, int32_t y)
{
    HWND 结果 = NULL;
    for (int i = 0; i < 64 && !结果; i++)
        if (窗口表[i].句柄 && !窗口表[i].隐藏 && x >= 窗口表[i].矩形.left && x < 窗口表[i].矩形.right &&
            y >= 窗口表[i].矩形.top && y < 窗口表[i].矩形.bottom)
            结果 = (HWND)(intptr_t)窗口表[i].句柄;
    记录("WindowFromPoint(%d, %d) -> %p", x, y, 结果);
    return 结果;
}

/* No window has a scroll bar, so this fails as Windows does for a window without one. */
BOOL GetScrollInfo(HWND hwnd, int32_t nBar, void *lpsi)
{
    记录("GetScrollInfo(%p, %d) -> 0: no scroll bar", hwnd, nBar);
    return 0;
}

/* Mono hands the text over as UTF-8 whatever the code page says. Gives the UTF-16 units it needs,
 * the terminator included when cbMultiByte is -1, or 0 when cchWideChar (not 0) is too small. The
 * wide buffer is a copy that Mono makes of a string, so nothing is written into it. */
int32_t MultiByteToWideChar(uint32_t CodePage, uint32_t dwFlags, const char *lpMultiByteStr, int32_t cbMultiByte,
                            uint16_t *lpWideCharStr, int32_t cchWideChar)
{
    const unsigned char *字节 = (const unsigned char *)lpMultiByteStr;
    int32_t 长 = !lpMultiByteStr ? 0 : cbMultiByte < 0 ? (int32_t)strlen(lpMultiByteStr) + 1 : cbMultiByte, 数 = 0;
    for (int32_t i = 0; i < 长; i++)
        数 += (字节[i] & 0xC0) == 0x80 ? 0 : 字节[i] >= 0xF0 ? 2 : 1;
    if (cchWideChar && 数 > cchWideChar)
        数 = 0;
    记录("MultiByteToWideChar(%u, 0x%x, %s, %d, %d) -> %d", CodePage, dwFlags, lpMultiByteStr ? lpMultiByteStr : "NULL",
         cbMultiByte, cchWideChar, 数);
    return 数;
}

/* The only order known: the foreground window is on top. */
HWND GetTopWindow(HWND hWnd)
{
    记录("GetTopWindow(%p) -> %p", hWnd, hWnd ? NULL : 前台);
    return hWnd ? NULL : 前台;
}

HWND GetParent(HWND hWnd)
{
    记录("GetParent(%p) -> unknown", hWnd);
    return NULL;
}

HWND SetFocus(HWND hWnd)
{
    HWND 原焦点 = 焦点;
    记录("SetFocus(%p)", hWnd);
    焦点 = hWnd;
    return 原焦点;
}

HWND GetFocus(void)
{
    记录("GetFocus() -> %p", 焦点);
    return 焦点;
}

/* Fails, as on Windows, unless cbSize is the record's size. */
BOOL GetGUIThreadInfo(uint32_t idThread, GUITHREADINFO *pgui)
{
    BOOL 成功 = pgui->cbSize == sizeof *pgui;
    记录("GetGUIThreadInfo(%u, cbSize %u) -> %d", idThread, pgui->cbSize, 成功);
    if (成功)
    {
        memset(pgui, 0, sizeof *pgui);
        pgui->cbSize = sizeof *pgui;
        pgui->hwndActive = 前台;
        pgui->hwndFocus = 焦点;
    }
    return 成功;
}

uint32_t GetCurrentThreadId(void)
{
    uint32_t 线程 = (uint32_t)syscall(SYS_gettid);
    记录("GetCurrentThreadId() -> %u", 线程);
    return 线程;
}

uint32_t GetWindowThreadProcessId(HWND hWnd, uint32_t *lpdwProcessId)
{
    记录("GetWindowThreadProcessId(%p) -> process %d", hWnd, getpid());
    if (lpdwProcessId)
        *lpdwProcessId = (uint32_t)getpid();
    return (uint32_t)syscall(SYS_gettid);
}

BOOL AttachThreadInput(uint32_t idAttach, uint32_t idAttachTo, BOOL fAttach)
{
    记录("AttachThreadInput(%u, %u, %d)", idAttach, idAttachTo, fAttach);
    return 1;
}
