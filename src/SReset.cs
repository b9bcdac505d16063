/*
 * Soft-resets the device on launch: Main calls softreset, which asks the coredll power API for the
 * reset state with the force option and returns that call's integer result.
 */
using System;
using System.Runtime.InteropServices;

namespace SR {
    static class SReset {
        const int POWER_STATE_ON = 0x00010000; // On state
        const int POWER_STATE_OFF = 0x00020000; // No-Power state
        const int POWER_STATE_SUSPEND = 0x00200000; // Suspend state
        const int POWER_FORCE = 0x00001000;
        const int POWER_STATE_RESET = 0x00800000;


        [DllImport("coredll", EntryPoint = "SetSystemPowerState")]
        private static extern int SetSystemPowerState(string psState, int StateFlags, int Options);

        [MTAThread]
        static void Main() {
            softreset();
        }

        public static int softreset (){
            // The state name is null, so the StateFlags argument alone selects the reset state.
            return SetSystemPowerState(null, POWER_STATE_RESET, POWER_FORCE);
        }
    }
}
