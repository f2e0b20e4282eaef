/*
 * ptymodem.c - LD_PRELOAD helper for the device stand-in (telvo-device.c beside it, a
 * stand-in for the programmer and LED driver, whose header states the line protocol).
 *
 * Why it exists: Mono's SerialPort.Open sets DTR and RTS with the modem-line ioctls
 * (TIOCMGET, then TIOCMSET; TIOCMBIS/TIOCMBIC for the same lines). A pseudo-terminal
 * refuses them with ENOTTY ("Inappropriate ioctl for device"), so Open fails. This library
 * wraps ioctl: when one of those four requests fails with ENOTTY on a pseudo-terminal
 * slave, it succeeds instead (TIOCMGET reports DTR, RTS, CTS, DSR and CD, following what
 * was set). Every other call goes to the real ioctl unchanged. The program's code is not
 * changed; run it with LD_PRELOAD=/path/to/libptymodem.so.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define OUT_LINES (TIOCM_DTR | TIOCM_RTS)

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

/* Unix98 pty slaves (/dev/pts/N) have majors 136-143. */
static int is_pty_slave(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int saved = errno;
    int r = real_ioctl(fd, request, arg);
    if (r != -1 || errno != ENOTTY || !arg || !is_pty_slave(fd))
        return r;

    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = modem_lines; break;
    case TIOCMSET: modem_lines = (modem_lines & ~OUT_LINES) | (*bits & OUT_LINES); break;
    case TIOCMBIS: modem_lines |= *bits & OUT_LINES; break;
    case TIOCMBIC: modem_lines &= ~(*bits & OUT_LINES); break;
    default: errno = ENOTTY; return -1;
    }
    errno = saved;
    return 0;
}
