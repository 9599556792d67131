/* Plain stand-in for Windows' wininet.dll, built only off Windows: logs each option and succeeds. */
#include <stdio.h>

int InternetSetOption(void *handle, int option, void *buffer, int length)
{
    fprintf(stderr, "wininet stand-in: InternetSetOption %d\n", option);
    return 1;
}
