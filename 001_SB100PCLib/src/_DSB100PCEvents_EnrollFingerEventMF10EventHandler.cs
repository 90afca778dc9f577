/*
 * Delegate matching the EnrollFingerEventMF10 callback's single Step argument; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_EnrollFingerEventMF10EventHandler(int Step);
}
