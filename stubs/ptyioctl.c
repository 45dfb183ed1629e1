/*
 * スタンドイン: シリアル スキャナの代わりに使う pty で Mono の SerialPort を開くための
 * LD_PRELOAD ライブラリ。pty はモデム制御の ioctl (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) を
 * ENOTTY で断るので、そのときだけ成功として返す。ほかの ioctl はそのまま渡す。
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result < 0 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && argument)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
