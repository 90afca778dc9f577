/*
 * Delegate matching FpEnrolling, which takes two short values, Step and Value; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_FpEnrollingEventHandler(short Step, short Value);
}
