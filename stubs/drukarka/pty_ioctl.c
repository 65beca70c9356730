/* Stands in for the dot-matrix printer's serial line (with drukarka.sh): the port is socat's pty,
   which has no modem lines, so Mono's SerialPort.Open fails on them. Loaded with LD_PRELOAD, this
   makes TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed on such a terminal, with CTS, DSR and CD up
   as on a ready printer. Everything else goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list a;
    va_start(a, req);
    void *arg = va_arg(a, void *);
    va_end(a);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r < 0 && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC) && isatty(fd)) {
        if (req == TIOCMGET)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return r;
}
