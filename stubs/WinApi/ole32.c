/* Stands in for the Windows system library ole32.dll (loaded by Mono as libole32.so).
 * Answers like a machine on which the simulation host is neither registered nor running:
 * there is no running object table and no class is registered for any ProgID. */
#include <stdint.h>
#include <string.h>

#define E_FAIL ((int32_t)0x80004005)
#define E_NOTIMPL ((int32_t)0x80004001)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

int32_t GetRunningObjectTable(int32_t reserved, void **rot)
{
    if (rot)
        *rot = 0;
    return E_FAIL;
}

int32_t CreateBindCtx(int32_t reserved, void **bindCtx)
{
    if (bindCtx)
        *bindCtx = 0;
    return E_NOTIMPL;
}

int32_t CLSIDFromProgID(const uint16_t *progId, void *clsid)
{
    if (clsid)
        memset(clsid, 0, 16); /* CLSID_NULL */
    return REGDB_E_CLASSNOTREG;
}
