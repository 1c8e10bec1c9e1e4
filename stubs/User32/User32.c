/* Stands in for Windows' User32.dll, of which the app calls only GetWindowThreadProcessId to find
 * the Excel process behind an Excel window handle. The Excel stand-in (stubs/Excel) gives the id
 * of its placeholder process as the window handle, so the process id is the handle itself. Built
 * by gcc with the app and mapped to "User32.dll" by a <dllmap> in ProjectApp.exe.config. */
#include <stdint.h>

int GetWindowThreadProcessId(void *hwnd, int *id)
{
    *id = (int)(intptr_t)hwnd;
    /* the thread that made the window: a process's main thread has the process's id */
    return *id;
}
