/*
 * Stand-in for a USB serial adapter's modem lines, loaded with LD_PRELOAD under Mono.
 * Debian's Mono 6.8 SerialPort.Open() sets RTS/DTR with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC,
 * which a pseudo-terminal refuses with ENOTTY; this ioctl wrapper makes just those four
 * succeed there (TIOCMGET reporting no lines set) and passes everything else on.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
