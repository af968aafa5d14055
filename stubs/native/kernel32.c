/* Stand-in for kernel32.dll's SetLocalTime, which this machine must not perform. It appends the
 * requested time as "yyyy-MM-dd HH:mm:ss" to the file that the environment variable
 * QUAVINEX_CLOCK_LOG names, instead of setting the clock. */
#include <stdio.h>
#include <stdlib.h>

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

int SetLocalTime(const SYSTEMTIME *time)
{
    const char *log = getenv("QUAVINEX_CLOCK_LOG");
    FILE *f;
    if (log == NULL || (f = fopen(log, "a")) == NULL)
        return 0;
    fprintf(f, "%04u-%02u-%02u %02u:%02u:%02u\n", time->wYear, time->wMonth, time->wDay,
            time->wHour, time->wMinute, time->wSecond);
    fclose(f);
    return 1;
}
