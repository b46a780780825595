/*
 * Stand-in for Windows' global hotkey service (user32.dll RegisterHotKey and UnregisterHotKey), for running
 * Easy Task under Mono outside Windows, where KeyboardHook's [DllImport("user32.dll")] finds this library as
 * libuser32.so (beside the exe, or through LD_LIBRARY_PATH). It does on the X display what Windows does: a
 * hotkey is grabbed on the root window (also with NumLock and CapsLock on), and each press of it is posted to the
 * registering window as WM_HOTKEY, through the ClientMessage that Mono's X11 driver takes as a posted message.
 * It refuses a key it can't map, a hotkey this process holds already and one that another X client holds.
 *
 *     gcc -shared -fPIC -o libuser32.so user32.c -lX11
 */
#include <poll.h>
#include <pthread.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define MAX_HOTKEYS 256
#define WM_HOTKEY 0x0312
#define MOD_ALT 0x1
#define MOD_CONTROL 0x2
#define MOD_SHIFT 0x4
#define MOD_WIN 0x8
#define MODIFIER_MASKS (Mod1Mask | ControlMask | ShiftMask | Mod4Mask)

static struct { int used; void *hWnd; int id; unsigned modifiers, vk, mask; KeyCode keycode; } hotkeys[MAX_HOTKEYS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static Atom postMessage;
static unsigned lockMasks[4];
static XErrorHandler previous;
static int refused;

/* Notes an error of this connection; the others go on to the handler that was there before (Mono's) */
static int OnError(Display *d, XErrorEvent *e)
{
    if (d != display)
        return previous ? previous(d, e) : 0;
    refused = 1;
    return 0;
}

/* Waits until the X server has done what was asked; false when it refused any of it */
static int Sync(void)
{
    previous = XSetErrorHandler(OnError);
    refused = 0;
    XSync(display, False);
    XSetErrorHandler(previous);
    return !refused;
}

/* Posts WM_HOTKEY to the window of each hotkey that the pressed key and modifiers make */
static void *Deliver(void *unused)
{
    struct pollfd fd = { ConnectionNumber(display), POLLIN, 0 };
    XEvent event, message;
    int i;

    for (;;) {
        poll(&fd, 1, 100);
        pthread_mutex_lock(&lock);
        while (XPending(display)) {
            XNextEvent(display, &event);
            for (i = 0; i < MAX_HOTKEYS && event.type == KeyPress; i++) {
                if (!hotkeys[i].used || hotkeys[i].keycode != event.xkey.keycode || hotkeys[i].mask != (event.xkey.state & MODIFIER_MASKS))
                    continue;
                memset(&message, 0, sizeof message);
                message.xclient.type = ClientMessage;
                message.xclient.window = (Window)hotkeys[i].hWnd;
                message.xclient.message_type = postMessage;
                message.xclient.format = 32;
                message.xclient.data.l[0] = (long)hotkeys[i].hWnd;
                message.xclient.data.l[1] = WM_HOTKEY;
                message.xclient.data.l[2] = hotkeys[i].id;
                message.xclient.data.l[3] = hotkeys[i].modifiers | hotkeys[i].vk << 16;
                XSendEvent(display, (Window)hotkeys[i].hWnd, False, NoEventMask, &message);
                Sync();
            }
        }
        pthread_mutex_unlock(&lock);
    }
    return unused;
}

/* Opens this library's own connection to the display once, with the thread that delivers the presses */
static int Open(void)
{
    XModifierKeymap *map;
    KeyCode numLock;
    pthread_t thread;
    int i;

    if (display)
        return 1;
    if (!(display = XOpenDisplay(NULL)))
        return 0;
    postMessage = XInternAtom(display, "_SWF_PostMessageAtom", False);
    map = XGetModifierMapping(display);
    numLock = XKeysymToKeycode(display, XK_Num_Lock);
    lockMasks[1] = LockMask;
    for (i = 0; numLock && i < 8 * map->max_keypermod; i++)
        if (map->modifiermap[i] == numLock)
            lockMasks[2] = 1u << (i / map->max_keypermod);
    lockMasks[3] = LockMask | lockMasks[2];
    XFreeModifiermap(map);
    return pthread_create(&thread, NULL, Deliver, NULL) == 0;
}

/* The X keycode of a virtual key: A-Z, 0-9 and F1-F24; 0 when there is none */
static KeyCode KeyCodeOf(unsigned vk)
{
    if (vk >= 'A' && vk <= 'Z')
        return XKeysymToKeycode(display, XK_a + (vk - 'A'));
    if (vk >= '0' && vk <= '9')
        return XKeysymToKeycode(display, XK_0 + (vk - '0'));
    if (vk >= 0x70 && vk <= 0x87)
        return XKeysymToKeycode(display, XK_F1 + (vk - 0x70));
    return 0;
}

static void Ungrab(int i)
{
    int j;

    for (j = 0; j < 4; j++)
        XUngrabKey(display, hotkeys[i].keycode, hotkeys[i].mask | lockMasks[j], DefaultRootWindow(display));
    Sync();
}

int RegisterHotKey(void *hWnd, int id, unsigned fsModifiers, unsigned vk)
{
    int i, j, free = -1, ok;

    pthread_mutex_lock(&lock);
    ok = Open();
    for (i = 0; i < MAX_HOTKEYS && ok; i++) {
        if (!hotkeys[i].used) {
            if (free < 0) free = i;
        } else if (hotkeys[i].modifiers == fsModifiers && hotkeys[i].vk == vk) {
            ok = 0;
        }
    }
    if (ok && free >= 0 && (hotkeys[free].keycode = KeyCodeOf(vk)) != 0) {
        hotkeys[free].mask = (fsModifiers & MOD_ALT ? Mod1Mask : 0) | (fsModifiers & MOD_CONTROL ? ControlMask : 0)
            | (fsModifiers & MOD_SHIFT ? ShiftMask : 0) | (fsModifiers & MOD_WIN ? Mod4Mask : 0);
        for (j = 0; j < 4; j++)
            XGrabKey(display, hotkeys[free].keycode, hotkeys[free].mask | lockMasks[j], DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
        if (Sync()) {
            hotkeys[free].used = 1;
            hotkeys[free].hWnd = hWnd;
            hotkeys[free].id = id;
            hotkeys[free].modifiers = fsModifiers;
            hotkeys[free].vk = vk;
        } else {
            /* Another X client holds it: what this one grabbed of it is let go */
            Ungrab(free);
        }
    }
    pthread_mutex_unlock(&lock);
    return ok && free >= 0 && hotkeys[free].used;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int i, found = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hWnd == hWnd && hotkeys[i].id == id) {
            Ungrab(i);
            hotkeys[i].used = 0;
            found = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return found;
}
