/*
 * Stand-in for what a pseudo-terminal lacks as a serial port, loaded with LD_PRELOAD.
 * A pty refuses the modem-line ioctls that Mono's SerialPort.Open uses to set DTR and RTS;
 * here they succeed and act on a line state kept per process, so the pty opens as a port.
 * A Windows port write completes once the bytes are sent, so a later output flush finds
 * nothing left; a pty still holds them for its other end, so there the output flush is skipped.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int lines;

static int real_ioctl(int fd, unsigned long request, void *arg)
{
    static int (*next)(int, unsigned long, void *);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return next(fd, request, arg);
}

/* A pty answers the modem-line ioctls with ENOTTY, which a serial port never does. */
static int is_pty(int fd)
{
    int state;
    return real_ioctl(fd, TIOCMGET, &state) == -1 && errno == ENOTTY;
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    va_start(args, request);
    int *arg = va_arg(args, int *);
    va_end(args);

    int result = real_ioctl(fd, request, arg);
    if (result == 0 || errno != ENOTTY)
        return result;
    switch (request)
    {
    case TIOCMGET: *arg = lines; return 0;
    case TIOCMSET: lines = *arg; return 0;
    case TIOCMBIS: lines |= *arg; return 0;
    case TIOCMBIC: lines &= ~*arg; return 0;
    }
    return result;
}

/* glibc's tcflush calls the system directly, so it is caught here and not in ioctl. */
int tcflush(int fd, int queue)
{
    if (queue == TCOFLUSH && is_pty(fd))
        return 0;
    return real_ioctl(fd, TCFLSH, (void *)(long)queue);
}
