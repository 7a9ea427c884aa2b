/* Stand-in for user32.dll: the window calls the programs import, served for Mono's own windows
   through System.Windows.Forms.XplatUI, plus the stand-in of the order-taking program (주문접수CS).
   When the environment variable ORDER_LOGIN holds "id pw", FindWindow finds that program's window
   (classes DorrivelI, CylarioSystemI, CallmartI), and its message 0x6BE (or 1702) is answered with
   WM_COPYDATA carrying the ASCII bytes of "id pw", no NUL, sent to the window handle in wParam. */
#include "monocall.h"
#include <stdlib.h>
#include <string.h>

#define WM_COPYDATA 0x4A
#define FAKE_HWND_BASE 0x7E000000u

static const char *order_classes[] = { "DorrivelI", "CylarioSystemI", "CallmartI" };
#define ORDER_CLASS_COUNT (int)(sizeof(order_classes) / sizeof(order_classes[0]))

typedef struct {
    intptr_t dwData;
    int cbData;
    void *lpData;
} COPYDATASTRUCT;

static const char *order_login(void)
{
    const char *login = getenv("ORDER_LOGIN");
    return login && *login ? login : NULL;
}

/* Index of the order-taking program's window, or -1 when hwnd is not one. */
static int order_window(uintptr_t hwnd)
{
    if (hwnd <= FAKE_HWND_BASE || hwnd > FAKE_HWND_BASE + ORDER_CLASS_COUNT || !order_login())
        return -1;
    return (int)(hwnd - FAKE_HWND_BASE - 1);
}

static intptr_t xplatui_send(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    void *args[4] = { &hwnd, &msg, &wparam, &lparam };
    int ok;
    void *result = xplatui_invoke("SendMessage", 4, args, &ok);
    return ok ? unbox_intptr(result) : 0;
}

intptr_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    int i;
    if (!lpClassName || !order_login())
        return 0;
    for (i = 0; i < ORDER_CLASS_COUNT; i++)
        if (strcmp(lpClassName, order_classes[i]) == 0)
            return (intptr_t)(FAKE_HWND_BASE + 1 + i);
    return 0;
}

intptr_t SendMessage(unsigned int hwnd, int msg, int wparam, intptr_t lparam)
{
    if (order_window(hwnd) >= 0) {
        const char *login = order_login();
        COPYDATASTRUCT cds;
        if (msg != 0x6BE && msg != 1702)
            return 0;
        cds.dwData = 0;
        cds.cbData = (int)strlen(login);
        cds.lpData = (void *)login;
        return xplatui_send((intptr_t)(unsigned int)wparam, WM_COPYDATA, (intptr_t)hwnd, (intptr_t)&cds);
    }
    return xplatui_send((intptr_t)hwnd, msg, (intptr_t)wparam, lparam);
}

int GetClassName(intptr_t hWnd, char *lpClassName, int nMaxCount)
{
    int i = order_window((uintptr_t)hWnd), n;
    if (i < 0 || !lpClassName || nMaxCount <= 0)
        return 0;
    n = (int)strlen(order_classes[i]);
    if (n > nMaxCount - 1)
        n = nMaxCount - 1;
    memcpy(lpClassName, order_classes[i], n);
    lpClassName[n] = 0;
    return n;
}

int SetForegroundWindow(intptr_t hwnd)
{
    void *args[1] = { &hwnd };
    int ok;
    xplatui_invoke("Activate", 1, args, &ok);
    return ok;
}

int IsIconic(intptr_t hWnd)
{
    void *args[1] = { &hWnd };
    int ok;
    void *state = xplatui_invoke("GetWindowState", 1, args, &ok);
    return ok && unbox_int(state) == 1; /* FormWindowState.Minimized */
}

int ShowWindowAsync(intptr_t hWnd, int nCmdShow)
{
    int state, ok;
    void *args[2] = { &hWnd, &state };
    switch (nCmdShow) {
    case 2: case 6: case 7: case 11: state = 1; break; /* minimized */
    case 3: state = 2; break;                          /* maximized */
    case 1: case 9: state = 0; break;                  /* normal, restore */
    default: return 1;
    }
    xplatui_invoke("SetWindowState", 2, args, &ok);
    return ok;
}

void SetWindowPos(intptr_t hwnd, intptr_t hwndInsertAfter, int X, int Y, int width, int height, unsigned int flags)
{
    int top = 1, x, y, w, h, cw, ch, ok;
    void *get[8] = { &hwnd, &top, &x, &y, &w, &h, &cw, &ch };
    void *set[5] = { &hwnd, &x, &y, &w, &h };
    xplatui_invoke("GetWindowPos", 8, get, &ok);
    if (!ok)
        return;
    if (!(flags & 0x2)) { x = X; y = Y; }          /* SWP_NOMOVE */
    if (!(flags & 0x1)) { w = width; h = height; } /* SWP_NOSIZE */
    xplatui_invoke("SetWindowPos", 5, set, &ok);
}

/* SM_CXSCREEN (0) and SM_CYSCREEN (1): the size of the X display's default screen. */
int GetSystemMetrics(int which)
{
    static int size[2];
    if (!size[0]) {
        void *x11 = dlopen("libX11.so.6", RTLD_LAZY);
        void *(*open_display)(const char *) = x11 ? (void *(*)(const char *))dlsym(x11, "XOpenDisplay") : NULL;
        int (*default_screen)(void *) = x11 ? (int (*)(void *))dlsym(x11, "XDefaultScreen") : NULL;
        int (*display_width)(void *, int) = x11 ? (int (*)(void *, int))dlsym(x11, "XDisplayWidth") : NULL;
        int (*display_height)(void *, int) = x11 ? (int (*)(void *, int))dlsym(x11, "XDisplayHeight") : NULL;
        int (*close_display)(void *) = x11 ? (int (*)(void *))dlsym(x11, "XCloseDisplay") : NULL;
        void *display = open_display && default_screen && display_width && display_height && close_display ? open_display(NULL) : NULL;
        if (display) {
            size[0] = display_width(display, default_screen(display));
            size[1] = display_height(display, default_screen(display));
            close_display(display);
        }
    }
    return which == 0 || which == 1 ? size[which] : 0;
}
