/* Stand-in for the parts of Windows' user32 that Form1 calls, for Mono on X11. Hotkeys are key
 * grabs on the root window and the clipboard viewer watches the CLIPBOARD owner (XFixes), on a
 * connection of its own read by one thread. Both reach the form as an X ClientMessage of type
 * _SWF_PostMessageAtom, which Mono's X11 driver hands to the window's WndProc. There is no window
 * manager here: ReleaseCapture and SendMessage do nothing. */
#include <X11/Xlib.h>
#include <X11/extensions/Xfixes.h>
#include <poll.h>
#include <pthread.h>

#define WM_HOTKEY 786
#define WM_DRAWCLIPBOARD 776

struct hotkey { long hwnd; int id; unsigned int mods; KeyCode code; };

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static Atom post_atom, clipboard_atom;
static int fixes_event, failed;
static unsigned long since;
static long clip_hwnd;
static struct hotkey keys[64];
static int nkeys;
static XErrorHandler previous_handler;

static int on_error(Display *d, XErrorEvent *e)
{
    if (d != dpy)
        return previous_handler ? previous_handler(d, e) : 0;
    failed |= e->serial >= since; /* not a late error of a message sent before */
    return 0;
}

static void post(long hwnd, long msg, long wparam)
{
    XEvent ev = { 0 };
    ev.xclient.type = ClientMessage;
    ev.xclient.window = hwnd;
    ev.xclient.message_type = post_atom;
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = hwnd;
    ev.xclient.data.l[1] = msg;
    ev.xclient.data.l[2] = wparam;
    XSendEvent(dpy, hwnd, False, NoEventMask, &ev);
}

/* Handles what has arrived; the caller holds the lock. */
static void drain(void)
{
    while (XPending(dpy)) {
        XEvent ev;
        XNextEvent(dpy, &ev);
        if (ev.type == KeyPress) {
            unsigned int mods = ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask);
            for (int i = 0; i < nkeys; i++)
                if (keys[i].code == ev.xkey.keycode && keys[i].mods == mods)
                    post(keys[i].hwnd, WM_HOTKEY, keys[i].id);
        } else if (ev.type == fixes_event + XFixesSelectionNotify && clip_hwnd) {
            post(clip_hwnd, WM_DRAWCLIPBOARD, 0);
        }
    }
    XFlush(dpy);
}

static void *reader(void *unused)
{
    struct pollfd fd = { ConnectionNumber(dpy), POLLIN, 0 };
    for (;;) {
        poll(&fd, 1, -1);
        pthread_mutex_lock(&lock);
        drain();
        pthread_mutex_unlock(&lock);
    }
    return unused;
}

/* Takes the lock, which the caller releases, and opens the connection on first use; 0 where
 * there is no display. */
static int begin(void)
{
    pthread_mutex_lock(&lock);
    if (!dpy) {
        int error_base;
        pthread_t thread;
        dpy = XOpenDisplay(NULL);
        if (!dpy)
            return 0;
        post_atom = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        clipboard_atom = XInternAtom(dpy, "CLIPBOARD", False);
        XFixesQueryExtension(dpy, &fixes_event, &error_base);
        previous_handler = XSetErrorHandler(on_error);
        pthread_create(&thread, NULL, reader, NULL);
        pthread_detach(thread);
    }
    since = NextRequest(dpy);
    return 1;
}

/* Sends what was asked and tells whether the server took it. */
static int sent(void)
{
    failed = 0;
    XSync(dpy, False);
    drain();
    return !failed;
}

/* control: 1 Alt, 2 Ctrl, 4 Shift, 8 Win; vk is a Keys value, which for letters and digits is
 * the upper-case character. */
int RegisterHotKey(long hwnd, int id, unsigned int control, int vk)
{
    struct hotkey key = { hwnd, id, 0, 0 };
    int ok = 0, i = 0;
    if (begin()) {
        key.mods = (control & 1 ? Mod1Mask : 0) | (control & 2 ? ControlMask : 0)
            | (control & 4 ? ShiftMask : 0) | (control & 8 ? Mod4Mask : 0);
        key.code = XKeysymToKeycode(dpy, vk >= 'A' && vk <= 'Z' ? vk + 32 : vk);
        while (i < nkeys && (keys[i].code != key.code || keys[i].mods != key.mods))
            i++;
        if (key.code && i < 64) {
            /* A key this process holds already passes to the new window: one Form1 runs at a time. */
            XGrabKey(dpy, key.code, key.mods, DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
            ok = sent();
            if (ok)
                keys[i] = key;
            if (ok && i == nkeys)
                nkeys++;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(long hwnd, int id)
{
    int found = 0;
    if (begin()) {
        for (int i = 0; i < nkeys; i++) {
            if (keys[i].hwnd == hwnd && keys[i].id == id) {
                XUngrabKey(dpy, keys[i].code, keys[i].mods, DefaultRootWindow(dpy));
                keys[i--] = keys[--nkeys];
                found = 1;
            }
        }
        sent();
    }
    pthread_mutex_unlock(&lock);
    return found;
}

long SetClipboardViewer(long hwnd)
{
    if (begin()) {
        clip_hwnd = hwnd;
        XFixesSelectSelectionInput(dpy, DefaultRootWindow(dpy), clipboard_atom, XFixesSetSelectionOwnerNotifyMask);
        sent();
    }
    pthread_mutex_unlock(&lock);
    return 0;
}

long ChangeClipboardChain(long hwnd, long next)
{
    if (begin() && clip_hwnd == hwnd) {
        clip_hwnd = 0;
        XFixesSelectSelectionInput(dpy, DefaultRootWindow(dpy), clipboard_atom, 0);
        sent();
    }
    pthread_mutex_unlock(&lock);
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(long hwnd, int msg, long wparam, long lparam)
{
    return 0;
}
