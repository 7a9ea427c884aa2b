/* Stand-in for user32.dll: the window calls the programs import, served for Mono's own windows
   through System.Windows.Forms.XplatUI, plus the stand-in of the order-taking program (주문접수CS).
   When the environment variable ORDER_LOGIN holds "id pw", FindWindow finds that program's window
   (classes DorrivelI, CylarioSystemI, CallmartI), and its message 0x6BE (or 1702) is answered with
   WM_COPYDATA carrying the ASCII bytes of "id pw", no NUL, sent to the window handle in wParam.
   When ORDER_SEARCH holds "head branch", that program also shares its search: the first look for its
   window writes "head\1branch" into the 512-byte named memory Dorrivel_Search_Info. Mono keeps named
   memory inside one process, so it is made in the program's own runtime. */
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

typedef void *(*fn_domain_get)(void);
typedef void *(*fn_string_new)(void *, const char *);
typedef void *(*fn_load_partial)(const char *, int *);
typedef void *(*fn_assembly_image)(void *);
typedef void *(*fn_array_new)(void *, void *, uintptr_t);
typedef char *(*fn_array_addr)(void *, int, uintptr_t);
typedef uint32_t (*fn_gchandle_new)(void *, int);
typedef void *(*fn_virtual_method)(void *, void *);

/* Writes ORDER_SEARCH, the space turned into \1, into Dorrivel_Search_Info through
   System.IO.MemoryMappedFiles; the map is kept for the life of the process. */
static void share_search(void)
{
    static int shared;
    const char *search = getenv("ORDER_SEARCH");
    fn_class_from_name class_from_name = (fn_class_from_name)mono_sym("mono_class_from_name");
    fn_method_from_name method_from_name = (fn_method_from_name)mono_sym("mono_class_get_method_from_name");
    fn_runtime_invoke runtime_invoke = (fn_runtime_invoke)mono_sym("mono_runtime_invoke");
    fn_load_partial load_partial = (fn_load_partial)mono_sym("mono_assembly_load_with_partial_name");
    fn_assembly_image assembly_image = (fn_assembly_image)mono_sym("mono_assembly_get_image");
    fn_domain_get corlib = (fn_domain_get)mono_sym("mono_get_corlib"), byte_class = (fn_domain_get)mono_sym("mono_get_byte_class");
    fn_domain_get domain_get = (fn_domain_get)mono_sym("mono_domain_get");
    fn_string_new string_new = (fn_string_new)mono_sym("mono_string_new");
    fn_array_new array_new = (fn_array_new)mono_sym("mono_array_new");
    fn_array_addr array_addr = (fn_array_addr)mono_sym("mono_array_addr_with_size");
    fn_gchandle_new gchandle_new = (fn_gchandle_new)mono_sym("mono_gchandle_new");
    fn_virtual_method virtual_method = (fn_virtual_method)mono_sym("mono_object_get_virtual_method");
    void *assembly, *map_class, *stream_class, *exc = NULL, *map, *stream, *bytes, *write;
    char data[512] = { 0 }, *space;
    int64_t capacity = sizeof data;
    int offset = 0, count = sizeof data;
    void *create_args[2], *write_args[3] = { NULL, &offset, &count };
    /* The mono executable exports the whole embedding API, or none of it when another host runs. */
    if (shared || !search || !*search || !load_partial || !(assembly = load_partial("System.Core", NULL)))
        return;
    shared = 1;
    strncpy(data, search, sizeof data - 1);
    if ((space = strchr(data, ' ')) != NULL)
        *space = 1;
    map_class = class_from_name(assembly_image(assembly), "System.IO.MemoryMappedFiles", "MemoryMappedFile");
    stream_class = class_from_name(corlib(), "System.IO", "Stream");
    create_args[0] = string_new(domain_get(), "Dorrivel_Search_Info");
    create_args[1] = &capacity;
    map = runtime_invoke(method_from_name(map_class, "CreateOrOpen", 2), NULL, create_args, &exc);
    if (exc || !map)
        return;
    gchandle_new(map, 0);
    stream = runtime_invoke(method_from_name(map_class, "CreateViewStream", 0), map, NULL, &exc);
    if (exc || !stream)
        return;
    bytes = array_new(domain_get(), byte_class(), sizeof data);
    memcpy(array_addr(bytes, 1, 0), data, sizeof data);
    write_args[0] = bytes;
    write = virtual_method(stream, method_from_name(stream_class, "Write", 3));
    runtime_invoke(write, stream, write_args, &exc);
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
    share_search();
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
