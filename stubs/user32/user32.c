/*
 * Stand-in for Windows' global hotkey service (user32.dll RegisterHotKey and UnregisterHotKey), for running
 * Easy Task under Mono outside Windows, where KeyboardHook's [DllImport("user32.dll")] finds this library as
 * libuser32.so (beside the exe, or through LD_LIBRARY_PATH). It only keeps the registered (modifiers, key) pairs
 * by window and id: a pair already registered is refused, as Windows refuses a hotkey another program holds, and
 * an unregistered id is released. It delivers no key presses: no WM_HOTKEY ever comes from it.
 *
 *     gcc -shared -fPIC -o libuser32.so user32.c
 */
#include <pthread.h>

#define MAX_HOTKEYS 256

static struct { int used; void *hWnd; int id; unsigned modifiers, vk; } hotkeys[MAX_HOTKEYS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

int RegisterHotKey(void *hWnd, int id, unsigned fsModifiers, unsigned vk)
{
    int i, free = -1, ok = 1;

    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HOTKEYS && ok; i++) {
        if (!hotkeys[i].used) {
            if (free < 0) free = i;
        } else if (hotkeys[i].modifiers == fsModifiers && hotkeys[i].vk == vk) {
            ok = 0;
        }
    }
    if (ok && free >= 0) {
        hotkeys[free].used = 1;
        hotkeys[free].hWnd = hWnd;
        hotkeys[free].id = id;
        hotkeys[free].modifiers = fsModifiers;
        hotkeys[free].vk = vk;
    }
    pthread_mutex_unlock(&lock);
    return ok && free >= 0;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int i, found = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hWnd == hWnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            found = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return found;
}
