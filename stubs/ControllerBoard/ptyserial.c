/*
 * Stand-in support for the instrument's controller board (not part of the program).
 *
 * Mono 6.8's SerialPort.Open() sets DTR/RTS with ioctl(TIOCMGET/TIOCMSET). A pseudo-terminal
 * (the serial device start-board.sh creates with socat) has no modem lines, and newer Linux
 * kernels answer ENOTTY, which Mono 6.8 turns into "IOException: Inappropriate ioctl for
 * device". Preloading this library into the program (LD_PRELOAD) makes those modem-line
 * requests succeed on a terminal that does not support them, so the port opens. Nothing else
 * is changed.
 *
 * Build: cc -shared -fPIC -O2 -o ptyserial.so ptyserial.c -ldl   (start-board.sh does this)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <unistd.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int rc;
    int saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        saved = errno;
        if (isatty(fd))
        {
            if (request == TIOCMGET && arg)
                *(int *)arg = 0;
            errno = 0;
            return 0;
        }
        errno = saved;
    }
    return rc;
}
