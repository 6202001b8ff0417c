/*
 * Stand-in for Windows' own DLLs (user32, kernel32, shell32, winmm, wininet, urlmon), which do not
 * exist here. mokuai.dll.config maps each of them to libwin32.so, built from the .c files of this
 * folder. Each function does the least that lets the library's code run, says on stderr what it was
 * asked, and keeps only the state its callers read back. Windows are not emulated.
 */
#ifndef WIN32_STUB_H
#define WIN32_STUB_H
#include <stdio.h>
#include <stdint.h>

#define 记录(...) (fprintf(stderr, "win32: " __VA_ARGS__), fputc('\n', stderr), fflush(stderr))

typedef int32_t BOOL;
typedef void *HWND;

/* window.c's windows, which other files' calls share. */
HWND FindWindow(const char *lpClassName, const char *lpWindowName);

#endif
