/*
 * Delegate matching GetWatchLog, which has GetLog's leading fields and ends with verify mode,
 * event and door status.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_GetWatchLogEventHandler(int dwMachineID, int dwEnrollNum, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond, int dwVerifyMode, int dwEvent, int dwDoorStatus);
}
