/*
 * Delegate matching RegFileReading; the enroll-data and password strings are in/out BSTRs that a
 * handler may reassign.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_RegFileReadingEventHandler(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
}
