/* Stand-in for the modem-control lines of a real serial port: a pty refuses the TIOCM* ioctls that
 * Mono's SerialPort.Open and its pin properties use. Loaded with LD_PRELOAD, this wraps ioctl and,
 * where the real call fails for TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, reports success (TIOCMGET: DSR, CTS, CD on).
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        r = 0;
    }
    return r;
}
