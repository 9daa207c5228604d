/* Stands in for the Windows system library uxtheme.dll (loaded by Mono as libuxtheme.so).
 * Setting a visual theme on a control succeeds and changes nothing. */
#include <stdint.h>

int SetWindowTheme(void *hWnd, const void *subAppName, const void *subIdList)
{
    return 0; /* S_OK */
}
