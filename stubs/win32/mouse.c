/* Win32 stand-in (see win32.h): the mouse calls of kj类. */
#include "win32.h"

static int 指针x, 指针y;

BOOL SetCursorPos(int x, int y)
{
    指针x = x;
    指针y = y;
    记录("SetCursorPos(%d, %d)", x, y);
    return 1;
}

void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo)
{
    记录("mouse_event(0x%x, %d, %d, %d, %d) at (%d, %d)", dwFlags, dx, dy, dwData, dwExtraInfo, 指针x, 指针y);
}
