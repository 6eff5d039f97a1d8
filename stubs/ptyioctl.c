/* Stand-in fuer die Modemleitungen einer seriellen Schnittstelle: LD_PRELOAD-Bibliothek, die
 * ioctl(TIOCMBIS/TIOCMBIC/TIOCMGET/TIOCMSET) mit Erfolg beantwortet, wenn der echte Aufruf mit
 * ENOTTY scheitert (ein Pseudo-Terminal hat kein RTS/DTR). So oeffnet Monos SerialPort das
 * Pseudo-Terminal des GalvaBex-Stand-ins. Bauen: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;   /* keine Leitung gesetzt */
        errno = 0;
        return 0;
    }
    return result;
}
