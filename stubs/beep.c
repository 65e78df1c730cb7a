/* Stand-in for the Windows speaker call Kernel32 Beep(frequency, duration), which F5 and F6 sound
   while Setup's sounds are on. Off Windows the program's config maps Kernel32.dll to this library;
   it rings the terminal bell and reports success. */
#include <stdio.h>

int Beep(unsigned int frequency, unsigned int duration)
{
    (void)frequency;
    (void)duration;
    fputc('\a', stderr);
    fflush(stderr);
    return 1;
}
