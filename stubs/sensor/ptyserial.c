/* LD_PRELOAD shim for running the program against the pty of the sensor stand-in (sensor.py). */
/*
 * Mono's SerialPort.Open() sets the modem lines (RTS/DTR) through ioctl(TIOCMGET/TIOCMSET),
 * which a pseudo-terminal refuses with ENOTTY, so Open() fails with "Inappropriate ioctl for
 * device". This library wraps ioctl: for TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, a real call
 * that fails with ENOTTY or EINVAL is reported as a success (TIOCMGET reports no lines set).
 * Every other request passes through unchanged.
 *
 * Build:  gcc -shared -fPIC -o /tmp/libptyserial.so ptyserial.c -ldl
 * Use:    LD_PRELOAD=/tmp/libptyserial.so mono SensorCalibrator.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int result, saved_errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }

    saved_errno = errno;
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved_errno;
        return 0;
    }
    return result;
}
