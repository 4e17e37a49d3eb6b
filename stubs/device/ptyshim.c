/*
 * Stand-in for a serial cable's modem control lines (stubs/device, see README.md).
 * A pseudo-terminal has no RTS/DTR lines, so the modem-line ioctls fail on it with ENOTTY
 * and Mono's SerialPort.Open gives up. Loaded with LD_PRELOAD, this lets those ioctls
 * succeed on a pty: the lines set are kept here and TIOCMGET reports them back.
 * Every other ioctl, and these ones on a real port, go through unchanged.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || errno != ENOTTY)
        return rc;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines; break;
    case TIOCMSET: lines = *(int *)arg; break;
    case TIOCMBIS: lines |= *(int *)arg; break;
    case TIOCMBIC: lines &= ~*(int *)arg; break;
    default: return rc;
    }
    errno = 0;
    return 0;
}
