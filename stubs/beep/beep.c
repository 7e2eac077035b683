/* Stand-in for the Windows Kernel32 Beep(freq, duration) API, P/Invoked as "Kernel32.dll".
   Built as libttbeep.so by stubs.csproj; App.config maps Kernel32.dll!Beep to it with a dllmap.
   It rings the terminal bell on standard error and reports success (non-zero). */
#include <stdio.h>

int Beep(unsigned int freq, unsigned int duration)
{
    (void)freq;
    (void)duration;
    fputc('\a', stderr);
    fflush(stderr);
    return 1;
}
