/*
 * Win32 stand-in (see win32.h): the system calls of xt1系统 (user32, kernel32, wininet). Nothing is
 * shut down and the clock is not set: those calls only log and answer. The desktop is one fixed
 * handle and there is no shell window; the windows that can be found are window.c's.
 */
#include "win32.h"
#include <string.h>
#include <time.h>
#include <ifaddrs.h>
#include <net/if.h>

typedef struct { uint32_t cbSize, dwTime; } LASTINPUTINFO;
typedef struct { uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; } SYSTEMTIME;

#define 桌面句柄 ((HWND)0x10010)

/* The clock that Mono's Environment.TickCount reads; a finer one can run ahead of it, and then the
 * caller's idle time (its tick count less the last input) would wrap round. */
static uint32_t 毫秒计时(void)
{
    struct timespec 时;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &时);
    return (uint32_t)(时.tv_sec * 1000 + 时.tv_nsec / 1000000);
}

/* No input reaches the stand-in: the last input is when it was loaded. */
static uint32_t 载入时刻;
__attribute__((constructor)) static void 载入(void) { 载入时刻 = 毫秒计时(); }

int ExitWindowsEx(int uFlags, int dwReason)
{
    记录("ExitWindowsEx(0x%x, 0x%x): nothing is shut down", uFlags, dwReason);
    return 1;
}

/* Connected when an interface other than loopback is up and running (INTERNET_CONNECTION_LAN). */
BOOL InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    struct ifaddrs *列表, *项;
    BOOL 连接 = 0;
    if (getifaddrs(&列表) == 0)
    {
        for (项 = 列表; 项; 项 = 项->ifa_next)
            if ((项->ifa_flags & IFF_UP) && (项->ifa_flags & IFF_RUNNING) && !(项->ifa_flags & IFF_LOOPBACK))
                连接 = 1;
        freeifaddrs(列表);
    }
    *lpdwFlags = 连接 ? 0x02 : 0;
    记录("InternetGetConnectedState(%d) = %d", dwReserved, 连接);
    return 连接;
}

BOOL GetLastInputInfo(LASTINPUTINFO *plii)
{
    plii->dwTime = 载入时刻;
    记录("GetLastInputInfo(cbSize %u) = %u", plii->cbSize, 载入时刻);
    return 1;
}

HWND GetDesktopWindow(void)
{
    记录("GetDesktopWindow() = %p", 桌面句柄);
    return 桌面句柄;
}

HWND GetShellWindow(void)
{
    记录("GetShellWindow() = 0");
    return 0;
}

BOOL SetLocalTime(const SYSTEMTIME *st)
{
    记录("SetLocalTime(%04u-%02u-%02u %02u:%02u:%02u.%03u): the clock is not set", st->wYear, st->wMonth, st->wDay,
         st->wHour, st->wMinute, st->wSecond, st->wMilliseconds);
    return 1;
}

/* The ANSI name xt1系统 imports, served by window.c's windows. */
HWND FindWindowA(const char *lpClassName, const char *lpWindowName)
{
    return FindWindow(lpClassName, lpWindowName);
}

/* Returns whether the window was visible before: no window is known, so 0. */
int ShowWindow(HWND hWnd, int nCmdShow)
{
    记录("ShowWindow(%p, %d) = 0", hWnd, nCmdShow);
    return 0;
}

