/*
 * Stand-in for the Windows user32.dll and Gdi32.dll, which Mono lacks off Windows.
 * Built with gcc into libuser32.so and libGdi32.so beside the program (Directory.Build.targets);
 * Mono loads them in place of the DLLs that the DllImports name. Each function answers as a
 * window system with nothing to do would: no messages are handled, no window is found, the
 * screen is 96 dpi and the cursor rests at the origin.
 */
#include <stdint.h>

typedef int BOOL;
typedef struct { int32_t x, y; } POINT;

/* The one screen's device context; any non-zero value will do, as only GetDeviceCaps reads it. */
static const intptr_t ScreenDc = 1;

/* user32 */
BOOL PostMessage(void *hwnd, uint32_t msg, intptr_t wParam, intptr_t lParam) { return 1; }
intptr_t SendMessage(void *hwnd, int32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
uint32_t GetCaretBlinkTime(void) { return 530; }
void *FindWindow(const char *className, const char *windowName) { return 0; }
BOOL ShowScrollBar(void *hwnd, int32_t bar, BOOL show) { return 1; }
intptr_t GetDC(void *hwnd) { return ScreenDc; }

BOOL GetCursorPos(POINT *pt)
{
    if (!pt)
        return 0;
    pt->x = 0;
    pt->y = 0;
    return 1;
}

/* Gdi32: LOGPIXELSX (88) and LOGPIXELSY (90) give 96 dots per inch; other indexes are unknown. */
int32_t GetDeviceCaps(intptr_t hdc, int32_t index)
{
    return hdc && (index == 88 || index == 90) ? 96 : 0;
}
