/*
 * Delegate matching GetLog: machine, enrollee, six date-time fields, mode and the in/out value.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_GetLogEventHandler(int dwMachineID, int dwEnrollNum, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond, int dwMode, int dwInOrOut);
}
