/*
 * Delegate matching WatchErrorCode850, carrying a machine ID and an error code; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_WatchErrorCode850EventHandler(int dwMachineID, int dwErrorCode);
}
