/* Stand-in for the two kernel32.dll functions that IT6500Form declares (GetTickCount, GetLocaleInfo),
   which do not exist under Mono on Linux. Mapped by the dllmap in src/App.config. */
#include <string.h>
#include <time.h>

unsigned int GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (unsigned int)(ts.tv_sec * 1000u + ts.tv_nsec / 1000000);
}

/* Answers the list separator of the C locale for LOCALE_SLIST (0x000C) and nothing else. */
int GetLocaleInfo(int locale, int lcType, char *data, int dataLength)
{
    (void)locale;
    if (lcType != 0x000C || data == 0 || dataLength < 2)
        return 0;
    strcpy(data, ",");
    return 2;
}
