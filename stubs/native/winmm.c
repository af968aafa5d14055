/* Stand-in for winmm.dll's mciSendString (the sound device), which Linux lacks. It keeps the
 * alias opened by "open \"path\" alias name" and appends "open <path>" and "play <path>" lines to
 * the file that the environment variable QUAVINEX_MCI_LOG names, instead of playing sound. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char opened[4096];

static void record(const char *what, const char *path)
{
    const char *log = getenv("QUAVINEX_MCI_LOG");
    FILE *f;
    if (log == NULL || (f = fopen(log, "a")) == NULL)
        return;
    fprintf(f, "%s %s\n", what, path);
    fclose(f);
}

int mciSendString(const char *command, char *ret, int retLength, void *window)
{
    if (strncmp(command, "open \"", 6) == 0) {
        const char *end = strchr(command + 6, '"');
        if (end == NULL || (size_t)(end - command - 6) >= sizeof opened)
            return 1; /* bad command */
        memcpy(opened, command + 6, end - command - 6);
        opened[end - command - 6] = '\0';
        record("open", opened);
    } else if (strncmp(command, "play ", 5) == 0) {
        if (opened[0] == '\0')
            return 1; /* nothing open under the alias */
        record("play", opened);
    } else if (strncmp(command, "close ", 6) == 0) {
        opened[0] = '\0';
    }
    return 0;
}
