/* Stand-in for the game (mlb2k12.exe), so the program has a process to find and write to.
   It maps one read-write page at the page holding address 17968658, lets any process of the
   same user write its memory, and prints "17968658 = N" at start and each time that byte
   changes, until it is killed. */
#include <stdio.h>
#include <sys/mman.h>
#include <sys/prctl.h>
#include <unistd.h>

#define ADDRESS 17968658UL

int main(void)
{
    unsigned long page = (unsigned long)sysconf(_SC_PAGESIZE);
    volatile unsigned char *byte = (volatile unsigned char *)ADDRESS;
    int last = -1;

    if (mmap((void *)(ADDRESS & ~(page - 1)), page, PROT_READ | PROT_WRITE,
             MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0) == MAP_FAILED) {
        perror("mmap");
        return 1;
    }
    prctl(PR_SET_PTRACER, PR_SET_PTRACER_ANY);
    for (;;) {
        if (*byte != last) {
            last = *byte;
            printf("%lu = %d\n", ADDRESS, last);
            fflush(stdout);
        }
        usleep(10000);
    }
}
