/*
 * ptyfix.c - a shim for Mono on pseudo-terminals (not part of the program).
 *
 * Mono's System.IO.Ports.SerialPort reads and sets the modem lines (DTR, RTS)
 * with the TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC ioctls when it opens a
 * port. A pty has no modem lines, so those ioctls fail with ENOTTY and Open
 * throws "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this library
 * lets those four ioctls succeed when the real call fails, keeping the lines
 * in one int; every other ioctl, and every call that works, is left alone.
 *
 *   gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 *   LD_PRELOAD=$PWD/stubs/ptyfix.so mono SyveTro.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || arg == 0)
        return rc;

    switch (request) {
    case TIOCMGET: *(int *)arg = modem_lines; return 0;
    case TIOCMSET: modem_lines = *(int *)arg; return 0;
    case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
    case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
    default: return rc;
    }
}
