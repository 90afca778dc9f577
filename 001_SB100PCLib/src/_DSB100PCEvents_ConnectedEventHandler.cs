/*
 * Delegate shaped like the Connected callback; ComVisible(false) keeps it out of COM.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_ConnectedEventHandler(int dwConnected, int dwIP, int dwPort, int dwMachineID);
}
