/*
 * Win32 stand-in (see win32.h): the keyboard and hot-key calls of jp1键盘. Key events are kept in
 * their order until 取出键盘事件 takes them; hot keys are kept per window and id (a handle's low 32
 * bits name it, as on Windows).
 */
#include "win32.h"

static int 键事件[1024], 键事件数;
static struct { int32_t 窗口, id; } 热键[256];
static int 热键数;

void keybd_event(uint8_t bVk, uint8_t bScan, uint32_t dwFlags, uintptr_t dwExtraInfo)
{
    记录("keybd_event(%d, %d, 0x%x, %lu)", bVk, bScan, dwFlags, (unsigned long)dwExtraInfo);
    if (键事件数 < 1024)
        键事件[键事件数++] = (dwFlags & 2) ? -bVk : bVk;
}

/* Copies the key events so far (a key down is its code, a key up minus its code), forgets them and
 * returns how many there were. Not Win32: the tests read the order of the keys through it. */
int 取出键盘事件(int *事件, int 最多)
{
    int 个数 = 键事件数 < 最多 ? 键事件数 : 最多;
    for (int i = 0; i < 个数; i++)
        事件[i] = 键事件[i];
    键事件数 = 0;
    return 个数;
}

static int 找热键(int32_t 窗口, int32_t id)
{
    for (int i = 0; i < 热键数; i++)
        if (热键[i].窗口 == 窗口 && 热键[i].id == id)
            return i;
    return -1;
}

BOOL RegisterHotKey(HWND hWnd, int32_t id, uint32_t fsModifiers, uint32_t vk)
{
    int32_t 窗口 = (int32_t)(intptr_t)hWnd;
    BOOL 成功 = 找热键(窗口, id) < 0 && 热键数 < 256;
    记录("RegisterHotKey(0x%x, %d, 0x%x, %u) -> %d", 窗口, id, fsModifiers, vk, 成功);
    if (成功)
    {
        热键[热键数].窗口 = 窗口;
        热键[热键数++].id = id;
    }
    return 成功;
}

BOOL UnregisterHotKey(HWND hWnd, int32_t id)
{
    int32_t 窗口 = (int32_t)(intptr_t)hWnd;
    int i = 找热键(窗口, id);
    记录("UnregisterHotKey(0x%x, %d) -> %d", 窗口, id, i >= 0);
    if (i < 0)
        return 0;
    热键[i] = 热键[--热键数];
    return 1;
}
