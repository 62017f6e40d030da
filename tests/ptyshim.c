/* Test helper: lets a pseudo-terminal stand in for a serial port under Mono. Mono's SerialPort
   sets the modem lines (DTR, RTS) when it opens a port; a pty has none and answers ENOTTY,
   which Mono only forgives as EINVAL. Loaded with LD_PRELOAD, this answers the modem-line
   requests on a pty as done and hands every other ioctl on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*echt)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!echt)
        echt = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = echt(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
