/*
 * Declares the dispatch-only COM event interface through which the COM component reports
 * enrollment steps, connections, log records, UDP events and error codes. Calls arrive by DispId,
 * so each number must match the component's event source; the order of the methods here does not
 * drive dispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the existing COM event type, and changing
    /// the Guid would stop events from connecting.
    /// </summary>
    [ComImport]
    [Guid("00915739-7D66-4F18-91BF-A0BB0CB7BC4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSB100PCEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void FpEnrolling(short Step, short Value);

        /// <summary>
        /// Both strings are in/out BSTRs, so a handler's reassignment is marshaled back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void RegFileReading(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Connected(int dwConnected, int dwIP, int dwPort, int dwMachineID);

        /// <summary>
        /// The date and time come as six separate integer fields, not as one value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void GetLog(int dwMachineID, int dwEnrollNum, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond, int dwMode, int dwInOrOut);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnRecvSb3ktSpecUdpEvent([In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSrcIp, [In, Out] ref int evData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void EnrollFingerEventMF10(int Step);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void GetWatchLog(int dwMachineID, int dwEnrollNum, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond, int dwVerifyMode, int dwEvent, int dwDoorStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void WatchErrorCode850(int dwMachineID, int dwErrorCode);
    }
}
