/*
 * Stand-in for a serial port's modem-control lines on a pseudo-terminal (LD_PRELOAD shim).
 * Mono opens a serial port with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC and tolerates only EINVAL;
 * a pty answers ENOTTY. Those calls answer here instead, with DSR, CTS and CD up, so a socat pty
 * opens as a port. Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	r = real_ioctl(fd, request, arg);
	if (r == -1 && errno == ENOTTY) {
		if (request == TIOCMGET) {
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
			return 0;
		}
		if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
			return 0;
	}
	return r;
}
