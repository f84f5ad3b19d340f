/*
 * Stand-in for the Windows user32.dll / kernel32.dll entry points that Q9000
 * P/Invokes, so the program runs under Mono on Linux.  Mono is pointed here by
 * <dllmap> entries (user32.dll, user32, kernel32.dll -> libwin32stub.so).
 *
 *   user32:   keybd_event, MapVirtualKey, FindWindow, SendMessage, GetLastInputInfo
 *   kernel32: GetSystemTime, SetSystemTime, GetDiskFreeSpace
 *
 * Behaviour:
 *   GetLastInputInfo  last real input on the X display ($DISPLAY), from the
 *                     MIT-SCREEN-SAVER idle time.  dwTime is on the same clock
 *                     as Mono's Environment.TickCount (CLOCK_MONOTONIC_COARSE
 *                     in ms, low 32 bits), so TickCount - dwTime = idle ms.
 *                     Returns FALSE when there is no display.
 *   keybd_event       injects the key into the X display with XTest (no-op
 *                     without a display, for keys not in the table below, or
 *                     when $Q9000_KEYBD_EVENT is "off").
 *   MapVirtualKey     MAPVK_VK_TO_VSC (0) -> set-1 scan code; MAPVK_VSC_TO_VK
 *                     (1) -> virtual key; other modes return 0.
 *   FindWindow        always 0 (no such window).
 *   SendMessage       does nothing, returns 0 (both marshalled signatures).
 *   SetSystemTime     never touches this machine's clock: stores the offset
 *                     between the requested UTC time and the real clock in the
 *                     file $Q9000_CLOCK (default ~/.q9000-clock, one line: the
 *                     offset in milliseconds).
 *   GetSystemTime     real UTC clock plus that offset.
 *   GetDiskFreeSpace  statvfs on the given path ('\' -> '/', relative to the
 *                     working directory as Mono resolves "D:\x"; the nearest
 *                     existing parent, else "/").
 *
 * Build: gcc -shared -fPIC -O2 -o libwin32stub.so win32.c -lX11 -lXss -lXtst -lpthread
 */
#define _GNU_SOURCE
#include <errno.h>
#include <limits.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/statvfs.h>
#include <sys/stat.h>
#include <time.h>

#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/scrnsaver.h>
#include <X11/extensions/XTest.h>

#define EXPORT __attribute__((visibility("default")))

typedef int32_t BOOL;
typedef uint32_t DWORD;

/* ------------------------------------------------------------------ X display */

static pthread_mutex_t x_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *x_dpy;

/* Our own connection to $DISPLAY, opened on first use (retried while the
 * server is not there); NULL when there is none.  Call with x_lock held. */
static Display *x_display(void)
{
    if (!x_dpy) {
        const char *name = getenv("DISPLAY");
        if (name && *name)
            x_dpy = XOpenDisplay(NULL);
    }
    return x_dpy;
}

/* Same clock as Mono's Environment.TickCount on Linux. */
static uint32_t tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}

typedef struct {
    uint32_t cbSize;
    DWORD dwTime;
} LASTINPUTINFO;

EXPORT BOOL GetLastInputInfo(LASTINPUTINFO *plii)
{
    BOOL ok = 0;
    int ev, err;

    if (!plii)
        return 0;
    pthread_mutex_lock(&x_lock);
    Display *d = x_display();
    if (d && XScreenSaverQueryExtension(d, &ev, &err)) {
        XScreenSaverInfo *info = XScreenSaverAllocInfo();
        if (info && XScreenSaverQueryInfo(d, DefaultRootWindow(d), info)) {
            plii->dwTime = tick_count() - (uint32_t)info->idle;
            ok = 1;
        }
        if (info)
            XFree(info);
    }
    pthread_mutex_unlock(&x_lock);
    return ok;
}

/* ------------------------------------------------------------------ keyboard */

/* Windows virtual key -> X keysym and set-1 scan code (the keys a program like
 * this sends; extend as needed). */
static const struct { unsigned char vk; KeySym sym; unsigned char scan; } keys[] = {
    {0x08, XK_BackSpace, 0x0E}, {0x09, XK_Tab, 0x0F}, {0x0D, XK_Return, 0x1C},
    {0x10, XK_Shift_L, 0x2A},   {0x11, XK_Control_L, 0x1D}, {0x12, XK_Alt_L, 0x38},
    {0x14, XK_Caps_Lock, 0x3A}, {0x1B, XK_Escape, 0x01}, {0x20, XK_space, 0x39},
    {0x21, XK_Prior, 0x49},     {0x22, XK_Next, 0x51},   {0x23, XK_End, 0x4F},
    {0x24, XK_Home, 0x47},      {0x25, XK_Left, 0x4B},   {0x26, XK_Up, 0x48},
    {0x27, XK_Right, 0x4D},     {0x28, XK_Down, 0x50},   {0x2D, XK_Insert, 0x52},
    {0x2E, XK_Delete, 0x53},
    {0x30, XK_0, 0x0B}, {0x31, XK_1, 0x02}, {0x32, XK_2, 0x03}, {0x33, XK_3, 0x04},
    {0x34, XK_4, 0x05}, {0x35, XK_5, 0x06}, {0x36, XK_6, 0x07}, {0x37, XK_7, 0x08},
    {0x38, XK_8, 0x09}, {0x39, XK_9, 0x0A},
    {0x41, XK_a, 0x1E}, {0x42, XK_b, 0x30}, {0x43, XK_c, 0x2E}, {0x44, XK_d, 0x20},
    {0x45, XK_e, 0x12}, {0x46, XK_f, 0x21}, {0x47, XK_g, 0x22}, {0x48, XK_h, 0x23},
    {0x49, XK_i, 0x17}, {0x4A, XK_j, 0x24}, {0x4B, XK_k, 0x25}, {0x4C, XK_l, 0x26},
    {0x4D, XK_m, 0x32}, {0x4E, XK_n, 0x31}, {0x4F, XK_o, 0x18}, {0x50, XK_p, 0x19},
    {0x51, XK_q, 0x10}, {0x52, XK_r, 0x13}, {0x53, XK_s, 0x1F}, {0x54, XK_t, 0x14},
    {0x55, XK_u, 0x16}, {0x56, XK_v, 0x2F}, {0x57, XK_w, 0x11}, {0x58, XK_x, 0x2D},
    {0x59, XK_y, 0x15}, {0x5A, XK_z, 0x2C},
    {0x70, XK_F1, 0x3B}, {0x71, XK_F2, 0x3C}, {0x72, XK_F3, 0x3D}, {0x73, XK_F4, 0x3E},
    {0x74, XK_F5, 0x3F}, {0x75, XK_F6, 0x40}, {0x76, XK_F7, 0x41}, {0x77, XK_F8, 0x42},
    {0x78, XK_F9, 0x43}, {0x79, XK_F10, 0x44}, {0x7A, XK_F11, 0x57}, {0x7B, XK_F12, 0x58},
    {0xA0, XK_Shift_L, 0x2A}, {0xA1, XK_Shift_R, 0x36},
    {0xA2, XK_Control_L, 0x1D}, {0xA3, XK_Control_R, 0x1D},
    {0xA4, XK_Alt_L, 0x38}, {0xA5, XK_Alt_R, 0x38},
};
#define NKEYS (sizeof keys / sizeof keys[0])

#define KEYEVENTF_KEYUP 0x0002

EXPORT void keybd_event(unsigned char bVk, unsigned char bScan, DWORD dwFlags, DWORD dwExtraInfo)
{
    (void)bScan;
    (void)dwExtraInfo;
    const char *opt = getenv("Q9000_KEYBD_EVENT");
    if (opt && strcmp(opt, "off") == 0)
        return;
    KeySym sym = NoSymbol;
    for (size_t i = 0; i < NKEYS; i++)
        if (keys[i].vk == bVk) { sym = keys[i].sym; break; }
    if (sym == NoSymbol)
        return;

    pthread_mutex_lock(&x_lock);
    Display *d = x_display();
    int ev, err, maj, min;
    if (d && XTestQueryExtension(d, &ev, &err, &maj, &min)) {
        KeyCode kc = XKeysymToKeycode(d, sym);
        if (kc) {
            XTestFakeKeyEvent(d, kc, (dwFlags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
            XFlush(d);
        }
    }
    pthread_mutex_unlock(&x_lock);
}

EXPORT unsigned char MapVirtualKey(unsigned char wCode, int wMap)
{
    for (size_t i = 0; i < NKEYS; i++) {
        if (wMap == 0 && keys[i].vk == wCode)      /* MAPVK_VK_TO_VSC */
            return keys[i].scan;
        if (wMap == 1 && keys[i].scan == wCode)    /* MAPVK_VSC_TO_VK */
            return keys[i].vk;
    }
    return 0;
}

/* ------------------------------------------------------------------ windows */

EXPORT void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName;
    (void)lpWindowName;
    return NULL;
}

/* Covers SendMessage(IntPtr, int, IntPtr, IntPtr) and
 * SendMessage(IntPtr, uint, uint, int): the monitor-power request is ignored. */
EXPORT intptr_t SendMessage(void *hWnd, uint32_t msg, uintptr_t wParam, intptr_t lParam)
{
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return 0;
}

/* ------------------------------------------------------------------ clock */

typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

static void clock_file(char *buf, size_t n)
{
    const char *p = getenv("Q9000_CLOCK");
    if (p && *p) {
        snprintf(buf, n, "%s", p);
        return;
    }
    const char *home = getenv("HOME");
    snprintf(buf, n, "%s/.q9000-clock", home && *home ? home : "/tmp");
}

static int64_t clock_offset_ms(void)
{
    char path[PATH_MAX];
    long long off = 0;
    clock_file(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (f) {
        if (fscanf(f, "%lld", &off) != 1)
            off = 0;
        fclose(f);
    }
    return off;
}

static int64_t real_utc_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    return (int64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

EXPORT void GetSystemTime(SYSTEMTIME *st)
{
    if (!st)
        return;
    int64_t ms = real_utc_ms() + clock_offset_ms();
    time_t secs = (time_t)(ms >= 0 ? ms / 1000 : (ms - 999) / 1000);
    struct tm tm;
    gmtime_r(&secs, &tm);
    st->wYear = (uint16_t)(tm.tm_year + 1900);
    st->wMonth = (uint16_t)(tm.tm_mon + 1);
    st->wDayOfWeek = (uint16_t)tm.tm_wday;
    st->wDay = (uint16_t)tm.tm_mday;
    st->wHour = (uint16_t)tm.tm_hour;
    st->wMinute = (uint16_t)tm.tm_min;
    st->wSecond = (uint16_t)tm.tm_sec;
    st->wMilliseconds = (uint16_t)(ms - (int64_t)secs * 1000);
}

EXPORT BOOL SetSystemTime(const SYSTEMTIME *st)
{
    if (!st || st->wYear < 1601 || st->wYear > 30827 || st->wMonth < 1 || st->wMonth > 12 ||
        st->wDay < 1 || st->wDay > 31 || st->wHour > 23 || st->wMinute > 59 ||
        st->wSecond > 59 || st->wMilliseconds > 999)
        return 0;

    struct tm tm;
    memset(&tm, 0, sizeof tm);
    tm.tm_year = st->wYear - 1900;
    tm.tm_mon = st->wMonth - 1;
    tm.tm_mday = st->wDay;
    tm.tm_hour = st->wHour;
    tm.tm_min = st->wMinute;
    tm.tm_sec = st->wSecond;
    time_t secs = timegm(&tm);
    if (tm.tm_mday != st->wDay)       /* e.g. 31 February */
        return 0;
    int64_t wanted = (int64_t)secs * 1000 + st->wMilliseconds;
    long long off = (long long)(wanted - real_utc_ms());

    char path[PATH_MAX];
    clock_file(path, sizeof path);
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    fprintf(f, "%lld\n", off);
    fclose(f);
    fprintf(stderr, "win32stub: SetSystemTime %04u-%02u-%02u %02u:%02u:%02u UTC (offset %lld ms in %s)\n",
            st->wYear, st->wMonth, st->wDay, st->wHour, st->wMinute, st->wSecond, off, path);
    return 1;
}

/* ------------------------------------------------------------------ disk */

EXPORT BOOL GetDiskFreeSpace(const char *rootPathName, int32_t *sectorsPerCluster,
                             int32_t *bytesPerSector, int32_t *numberOfFreeClusters,
                             int32_t *totalNumberOfClusters)
{
    char path[PATH_MAX];
    struct stat sb;
    struct statvfs vfs;

    snprintf(path, sizeof path, "%s", rootPathName && *rootPathName ? rootPathName : "/");
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    /* Walk up to the nearest existing directory ("D:/Q9000/x" -> "D:/Q9000" -> "D:"),
     * then fall back to the root. */
    while (stat(path, &sb) != 0) {
        char *slash = strrchr(path, '/');
        if (!slash || slash == path) {
            strcpy(path, "/");
            break;
        }
        *slash = '\0';
    }
    if (statvfs(path, &vfs) != 0)
        return 0;

    const uint64_t sector = 512;
    uint64_t frsize = vfs.f_frsize ? vfs.f_frsize : vfs.f_bsize;
    uint64_t spc = frsize >= sector ? frsize / sector : 1;
    uint64_t cluster = spc * sector;
    uint64_t freec = (uint64_t)vfs.f_bavail * frsize / cluster;
    uint64_t total = (uint64_t)vfs.f_blocks * frsize / cluster;

    if (sectorsPerCluster) *sectorsPerCluster = (int32_t)spc;
    if (bytesPerSector) *bytesPerSector = (int32_t)sector;
    if (numberOfFreeClusters) *numberOfFreeClusters = (int32_t)(freec > INT32_MAX ? INT32_MAX : freec);
    if (totalNumberOfClusters) *totalNumberOfClusters = (int32_t)(total > INT32_MAX ? INT32_MAX : total);
    return 1;
}
