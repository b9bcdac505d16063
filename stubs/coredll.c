/* Stand-in for the device's coredll: prints the call it received and answers ERROR_SUCCESS (0). */
#include <stdio.h>

int SetSystemPowerState(const char *state, int flags, int options) {
    printf("SetSystemPowerState(%s, 0x%08x, 0x%08x)\n", state ? state : "NULL", flags, options);
    return 0;
}
