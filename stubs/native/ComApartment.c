/* Stand-in for the two COM apartment functions of api-ms-win-core-com-l1-1-0.dll that the WinRT runtime
   (WinRT.Runtime's WinRTModule) calls before any activation, built for Linux. There is no COM here: the
   multithreaded apartment is only counted, so the module is built and finalized cleanly, and a WinRT
   activation then fails where it is called (the WinRT activation library is not on this machine). */
#include <stdint.h>

static long mta_usage;

int CoIncrementMTAUsage(intptr_t *cookie)
{
    *cookie = (intptr_t)__atomic_add_fetch(&mta_usage, 1, __ATOMIC_SEQ_CST);
    return 0;
}

int CoDecrementMTAUsage(intptr_t cookie)
{
    (void)cookie;
    __atomic_sub_fetch(&mta_usage, 1, __ATOMIC_SEQ_CST);
    return 0;
}
