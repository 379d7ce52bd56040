/* Stand-in for a serial port's modem lines on a pty, for running the program against a socat
 * pty pair. Mono's SerialPort.Open sets RTS/DTR through ioctl TIOCMGET/TIOCMSET, which a pty
 * refuses with ENOTTY; loaded with LD_PRELOAD, this lets those modem-line requests succeed there
 * and passes every other call on unchanged.
 * Build: gcc -shared -fPIC -o libptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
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
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
