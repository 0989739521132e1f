/* Part of the reader (kalem) stand-in: an LD_PRELOAD library for Mono, because that stand-in is
 * a pseudo-terminal and not a serial line.
 * - SerialPort.Open with DtrEnable makes the modem-line ioctls, which a pty refuses
 *   ("Inappropriate ioctl for device"): on a pty they succeed here.
 * - SerialPort.DiscardOutBuffer (tcflush TCOFLUSH) on a pty throws away what the other end has
 *   not read yet, even bytes written before it; on a serial line those bytes have gone out.
 *   Here it leaves them.
 * gcc -shared -fPIC -o libmodem.so modem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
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
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return result;
}

int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);
    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    if (is_pty(fd)) {
        if (queue == TCOFLUSH) return 0;
        if (queue == TCIOFLUSH) queue = TCIFLUSH;
    }
    return real_tcflush(fd, queue);
}
