/* Stands in for the Windows system library user32.dll (loaded by Mono as libuser32.so).
 * Answers like a Windows desktop on which the simulation host is neither installed nor running:
 * window calls succeed and do nothing; no window belongs to any process. */
#include <stdint.h>

int SetProcessDPIAware(void)
{
    return 1;
}

intptr_t SendMessage(void *hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

/* returns whether the window was visible before: no window of the host is shown here */
int ShowWindow(void *hWnd, unsigned int cmdShow)
{
    return 0;
}

int BringWindowToTop(void *hWnd)
{
    return 1;
}

/* no window handle names a window of a process here: process id 0, thread id 0 */
unsigned int GetWindowThreadProcessId(void *hWnd, unsigned int *processId)
{
    if (processId)
        *processId = 0;
    return 0;
}
