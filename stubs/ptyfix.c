/*
 * Stand-in for a UART's modem lines on a pseudo-terminal (LD_PRELOAD library).
 * Mono's SerialPort.Open sets DTR/RTS with TIOCMGET/TIOCMSET, which a pty refuses
 * with ENOTTY. This library lets TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed on a
 * terminal that refuses them, keeping the lines' state, so that a pty opens,
 * writes and reads as a UART does. Every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    int *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, int *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && isatty(fd)) {
        switch (request) {
        case TIOCMGET: *arg = modem_lines; return 0;
        case TIOCMSET: modem_lines = *arg; return 0;
        case TIOCMBIS: modem_lines |= *arg; return 0;
        case TIOCMBIC: modem_lines &= ~*arg; return 0;
        }
    }
    return result;
}
