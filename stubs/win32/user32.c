/* Stand-in for Windows user32 (and comctl32 window subclassing): there are no native windows
 * here but Office's, so finds find only that one, queries report nothing and window changes do
 * nothing. Office's window is the host's main window (stubs/OfficeHost), which tells its handle and
 * window class at start (SetHostWindow); it is found by class, its caption is not matched. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

static void *host_window;
static char host_class[64];

void SetHostWindow(void *hwnd, const char *cls) { host_window = hwnd; snprintf(host_class, sizeof host_class, "%s", cls ? cls : ""); }
void *FindWindow(const char *cls, const char *caption) { return !cls || !strcmp(cls, host_class) ? host_window : NULL; }
void *FindWindowEx(void *parent, void *after, const char *cls, const char *caption) { return NULL; }
int EnumWindows(void *callback, void *param) { return 1; }
int GetWindowText(void *hwnd, char *buffer, int32_t size) { if (buffer && size > 0) buffer[0] = 0; return 0; }
int GetWindowTextLength(void *hwnd) { return 0; }
int GetWindowRect(void *hwnd, RECT *rect) { if (rect) memset(rect, 0, sizeof *rect); return 0; }
int ScreenToClient(void *hwnd, void *point) { return 0; }
int SetWindowPos(void *hwnd, void *after, int32_t x, int32_t y, int32_t cx, int32_t cy, uint32_t flags) { return 0; }
int IsWindowVisible(void *hwnd) { return 0; }
int IsWindowEnabled(void *hwnd) { return 0; }
int LockWindowUpdate(void *hwnd) { return 0; }
int UpdateWindow(void *hwnd) { return 0; }
int ReleaseCapture(void) { return 0; }
intptr_t SendMessage(void *hwnd, int32_t msg, intptr_t wparam, intptr_t lparam) { return 0; }
intptr_t GetWindowLong(void *hwnd, int32_t index) { return 0; }
intptr_t SetWindowLong(void *hwnd, int32_t index, intptr_t value) { return 0; }
intptr_t CallWindowProc(void *proc, void *hwnd, int32_t msg, intptr_t wparam, intptr_t lparam) { return 0; }
int SetWindowSubclass(void *hwnd, void *proc, intptr_t id, intptr_t data) { return 0; }
int RemoveWindowSubclass(void *hwnd, void *proc, intptr_t id) { return 0; }
intptr_t DefSubclassProc(void *hwnd, intptr_t msg, intptr_t wparam, intptr_t lparam) { return 0; }
