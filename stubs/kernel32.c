/* Stand-in for Windows' kernel32: only the three calls Module1 makes, for Mono on Linux.
   A handle is the process id; WriteProcessMemory writes into that process through /proc/PID/mem.
   Built to libkernel32.so, which Mono loads for DllImport("kernel32") through LD_LIBRARY_PATH. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

intptr_t OpenProcess(int access, int inherit, int pid)
{
    return pid;
}

int WriteProcessMemory(intptr_t process, intptr_t address, const void *buffer, size_t size, size_t *written)
{
    char path[32];
    ssize_t n;
    int fd;

    snprintf(path, sizeof path, "/proc/%d/mem", (int)process);
    fd = open(path, O_WRONLY);
    if (fd < 0)
        return 0;
    n = pwrite(fd, buffer, size, (off_t)address);
    close(fd);
    if (written)
        *written = n < 0 ? 0 : (size_t)n;
    return n == (ssize_t)size;
}

int CloseHandle(intptr_t handle)
{
    return 1;
}
