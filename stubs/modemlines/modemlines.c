/* Stand-in for the modem lines that a real serial adapter has and a pseudo-terminal lacks.
 * Mono's SerialPort.Open() sets RTS/DTR, which a pty refuses, so opening the device stand-in's
 * port fails. Put this library in LD_PRELOAD: when the real ioctl fails for TIOCMGET, TIOCMSET,
 * TIOCMBIS or TIOCMBIC it answers success (TIOCMGET: no lines set). Nothing else changes.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
