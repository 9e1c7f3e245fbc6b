/* Stand-in for a serial cable's modem lines (part of the GPS receiver stand-in), loaded with
   LD_PRELOAD. Mono's SerialPort sets DTR and RTS through ioctl TIOCMGET and TIOCMSET, which a
   pseudo-terminal refuses; where the device refuses them, this answers them from lines that it
   keeps itself. Every other request, and every device that takes them, passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*device_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!device_ioctl)
        device_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = device_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argument = lines;
        else
            lines = *(int *)argument;
        return 0;
    }
    return result;
}
