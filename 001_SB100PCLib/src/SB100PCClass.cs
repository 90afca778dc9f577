/*
 * Exposes a COM-created object to .NET code, and no logic runs in managed code: every member is an
 * extern call that the runtime forwards to the COM object registered under the class GUID. Most
 * calls name their target with an int machine number. Scalar inputs go in by value, and results
 * come back through ref ints, BSTR strings or VARIANT objects. Most members also return a
 * VARIANT_BOOL success flag. A failing HRESULT from the COM side surfaces as a COMException, a
 * separate channel from a false return.
 */
namespace SB100PCLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// The coclass.
    /// </summary>
    [Guid("87733EE1-D095-442B-A200-6DE90C5C8318")]
    [ComSourceInterfaces("SB100PCLib._DSB100PCEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SB100PCClass : _DSB100PC, SB100PC, _DSB100PCEvents_Event
    {
        /// <summary>
        /// Reads one enrollment record named by four keys: machine, enroll number, E machine number
        /// and backup number. Privilege and password come back through ref ints and the record data
        /// through a VARIANT. Each DispId in this class is written out by hand and must match the
        /// COM type library, because late-bound callers reach members only by these numbers. The
        /// ids run from 4 upward, one per member in declaration order, so member 4 is this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(4)]
        public virtual extern bool GetEnrollData([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, ref int dwMachinePrivilege, [In, MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord);
        /// <summary>
        /// Writes the record that GetEnrollData reads, using the same four-int key. Privilege and
        /// password go in by value here, but the record data still travels as a VARIANT by
        /// reference. A managed byte[] passed in becomes a SAFEARRAY of VT_UI1 and a managed string
        /// becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(5)]
        public virtual extern bool SetEnrollData([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, [In, MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, [In] int dwPassWord);
        /// <summary>
        /// Names the record with the same four-int key as GetEnrollData and SetEnrollData, and
        /// reports only success or failure. A false return does not throw, so callers must test the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(6)]
        public virtual extern bool DeleteEnrollData([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber);
        /// <summary>
        /// Takes only a machine number and returns only the success flag, so no data comes back
        /// from this call itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(7)]
        public virtual extern bool ReadSuperLogData([In] int dwMachineNumber);
        /// <summary>
        /// After the machine number come twelve ref ints that the callee may overwrite, with time
        /// split into year, month, day, hour and minute. There is no seconds field here. Caller
        /// variables keep their old values for any field the callee does not write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(8)]
        public virtual extern bool GetSuperLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// Same single-argument shape as ReadSuperLogData, with its own DispId, 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(9)]
        public virtual extern bool ReadGeneralLogData([In] int dwMachineNumber);
        /// <summary>
        /// Nine ref ints come back, with time to the minute. GetGeneralLogDataEx has the same list
        /// plus a seconds ref, so the two cannot be swapped without changing the arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(10)]
        public virtual extern bool GetGeneralLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(11)]
        public virtual extern bool ReadAllSLogData([In] int dwMachineNumber);
        /// <summary>
        /// Its parameter list is identical to GetSuperLogData, so the compiler cannot catch a call
        /// to the wrong one. Only the DispId, 12 against 8, separates them on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(12)]
        public virtual extern bool GetAllSLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(13)]
        public virtual extern bool ReadAllGLogData([In] int dwMachineNumber);
        /// <summary>
        /// Same parameter list as GetGeneralLogData, but it is a separate COM member with DispId
        /// 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(14)]
        public virtual extern bool GetAllGLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// dwStatus picks the item and dwValue receives it. For example, with int v = 0 passed by
        /// ref, v is 0 after the call unless the callee wrote to it, so test the bool before
        /// trusting v.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(15)]
        public virtual extern bool GetDeviceStatus([In] int dwMachineNumber, [In] int dwStatus, ref int dwValue);
        /// <summary>
        /// Same shape as GetDeviceStatus: an item selector goes in by value and one int comes back
        /// by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(16)]
        public virtual extern bool GetDeviceInfo([In] int dwMachineNumber, [In] int dwInfo, ref int dwValue);
        /// <summary>
        /// Mirror of GetDeviceInfo: the selector and the value both travel by value, so nothing
        /// returns except the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(17)]
        public virtual extern bool SetDeviceInfo([In] int dwMachineNumber, [In] int dwInfo, [In] int dwValue);
        /// <summary>
        /// bFlag is a 32-bit int, not a bool. Whatever integer the caller passes reaches the COM
        /// side unchanged; it is not converted to VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(18)]
        public virtual extern bool EnableDevice([In] int dwMachineNumber, [In] int bFlag);
        /// <summary>
        /// Uses the four-int record key of the enroll members plus an int flag that is passed
        /// through as-is, like the one in EnableDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(19)]
        public virtual extern bool EnableUser([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int bFlag);
        /// <summary>
        /// Carries no date or time values, so nothing the caller passes chooses the time that is
        /// set. SetDeviceTimeEx takes the six parts explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(20)]
        public virtual extern bool SetDeviceTime([In] int dwMachineNumber);
        /// <summary>
        /// Returns six ints: year, month, day, hour, minute and day of week, with no seconds. The
        /// day-of-week value is returned as given, not derived here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(21)]
        public virtual extern bool GetDeviceTime([In] int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);
        /// <summary>
        /// Takes no parameters at all, so unlike PowerOffDevice it is not aimed at one machine
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(22)]
        public virtual extern bool PowerOnAllDevice();
        /// <summary>
        /// Single machine-number argument; the result is the success flag alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(23)]
        public virtual extern bool PowerOffDevice([In] int dwMachineNumber);
        /// <summary>
        /// Uses the same record key as the enroll members; the new privilege goes in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(24)]
        public virtual extern bool ModifyPrivilege([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(25)]
        public virtual extern bool ReadAllUserID([In] int dwMachineNumber);
        /// <summary>
        /// Five ref ints come back: enroll number, E machine number, backup number, privilege and
        /// enable state. Together these match the key plus the privilege that the enroll record
        /// members use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(26)]
        public virtual extern bool GetAllUserID([In] int dwMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);
        /// <summary>
        /// A ref string marked BStr with [In, Out] sends the caller's string in as a BSTR, and a
        /// null string sends a null BSTR. Whatever BSTR the callee leaves behind is converted to a
        /// new managed string and stored back into the variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(27)]
        public virtual extern bool GetSerialNumber([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSerialNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(28)]
        public virtual extern bool ClearKeeperData([In] int dwMachineNumber);
        /// <summary>
        /// Takes no machine number; the code comes back through the ref int, and the method still
        /// returns a success flag of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(29)]
        public virtual extern bool GetLastError(ref int dwErrorCode);
        /// <summary>
        /// Marshaled as I4 and returned directly, one of the few members that does not return a
        /// VARIANT_BOOL. It therefore carries no separate success flag, and a failure HRESULT shows
        /// up only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(30)]
        public virtual extern int GetBackupNumber([In] int dwMachineNumber);
        /// <summary>
        /// Same BSTR in/out pattern as GetSerialNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(31)]
        public virtual extern bool GetProductCode([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszProductCode);
        /// <summary>
        /// Single machine-number argument; the success flag is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(32)]
        public virtual extern bool EmptyEnrollData([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument; the success flag is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(33)]
        public virtual extern bool EmptyGeneralLogData([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument; the success flag is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(34)]
        public virtual extern bool EmptySuperLogData([In] int dwMachineNumber);
        /// <summary>
        /// DeviceKind comes first and the machine number second, unlike most members, which lead
        /// with the machine number. Every leading argument is an int, so swapping them still
        /// compiles. dwEMachineNumber has no [In] attribute, but a by-value int travels in only
        /// either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(35)]
        public virtual extern bool GetUserName([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Same signature as GetUserName. The name VARIANT is passed by reference in both
        /// directions even for a set, so a managed string goes in as VT_BSTR and the variable may
        /// be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(36)]
        public virtual extern bool SetUserName([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// The company name travels as an [In, Out] VARIANT, so the caller should treat the
        /// returned object's type as whatever the callee stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(37)]
        public virtual extern bool GetCompanyName([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dwCompanyName);
        /// <summary>
        /// Takes an extra vKind int that GetCompanyName does not have; the name still goes by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(38)]
        public virtual extern bool SetCompanyName([In] int dwMachineNumber, [In] int vKind, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dwCompanyName);
        /// <summary>
        /// One int comes back through dwValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(39)]
        public virtual extern bool GetDoorStatus([In] int dwMachineNumber, ref int dwValue);
        /// <summary>
        /// One int goes in by value and the success flag is the only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(40)]
        public virtual extern bool SetDoorStatus([In] int dwMachineNumber, [In] int dwValue);
        /// <summary>
        /// Both values are ref ints. Only the address of one int crosses for dwBellInfo, and how
        /// many ints the callee touches from there is not fixed by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(41)]
        public virtual extern bool GetBellTime([In] int dwMachineNumber, ref int dwValue, ref int dwBellInfo);
        /// <summary>
        /// dwValue goes in by value, but dwBellInfo is still passed by address, so the callee can
        /// read from it and also overwrite it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(42)]
        public virtual extern bool SetBellTime([In] int dwMachineNumber, [In] int dwValue, ref int dwBellInfo);
        /// <summary>
        /// Takes no machine number. The address is a BSTR by reference and the port and password
        /// are ints. SetIPAddressJS takes the string by value and SetIntIPAddress takes four ints
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(43)]
        public virtual extern bool SetIPAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszIPAddress, [In] int dwPortNumber, [In] int dwPassWord);
        /// <summary>
        /// Takes a machine number and reports only success or failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(44)]
        public virtual extern bool OpenCommPort([In] int dwMachineNumber);
        /// <summary>
        /// Returns void and takes nothing, so no success flag comes back. Only an HRESULT failure,
        /// raised as an exception, can be observed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        public virtual extern void CloseCommPort();
        /// <summary>
        /// All three ints travel by value and the method returns void, so a managed caller receives
        /// no data back through this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern void ConvertPassword([In] int dwSrcPSW, [In] int dwDestPSW, [In] int dwLength);
        /// <summary>
        /// Takes two ints and no machine number, returning the answer as the VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(47)]
        public virtual extern bool IsAllow([In] int dwPrivilege, [In] int dwWhich);
        /// <summary>
        /// Kind and version come back as two ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(48)]
        public virtual extern bool GetModel([In] int dwMachineNumber, ref int dwdeviceKind, ref int dwDeviceVer);
        /// <summary>
        /// Same BSTR in/out pattern as GetSerialNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(49)]
        public virtual extern bool GetBackUpSerialNumber([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSerialNumber);
        /// <summary>
        /// One int setting per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(50)]
        public virtual extern bool SetGBK([In] int dwMachineNumber, [In] int dwGBK);
        /// <summary>
        /// Start and end dates each arrive as year, month and date ints in that order, six values
        /// in all after the machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(51)]
        public virtual extern bool SetValidPeriod([In] int dwMachineNumber, [In] int dwStYear, [In] int dwStMonth, [In] int dwStDate, [In] int dwEndYear, [In] int dwEndMonth, [In] int dwEndDate);
        /// <summary>
        /// The holiday number goes by value and the info by reference, so only one int's address is
        /// passed for the info.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(52)]
        public virtual extern bool SetHoliday([In] int dwMachineNumber, [In] int dwHolidayNum, ref int dwHolidayInfo);
        /// <summary>
        /// Same shape as SetHoliday: a number by value and a ref int for the data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(53)]
        public virtual extern bool SetPeriod([In] int dwMachineNumber, [In] int dwPeriodNum, ref int dwPeriodInfo);
        /// <summary>
        /// Takes an enroll number without the E machine number or backup number used by the
        /// enroll-record members, plus four period values by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(54)]
        public virtual extern bool SetUserPeriod([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwPeriod0, [In] int dwPeriod1, [In] int dwPeriod2, [In] int dwPeriod3);
        /// <summary>
        /// Mirror of SetValidPeriod, with the same six fields in the same order, each returned by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(55)]
        public virtual extern bool GetValidPeriod([In] int dwMachineNumber, ref int dwStYear, ref int dwStMonth, ref int dwStDate, ref int dwEndYear, ref int dwEndMonth, ref int dwEndDate);
        /// <summary>
        /// Mirror of SetUserPeriod; the four period ints come back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(56)]
        public virtual extern bool GetUserPeriod([In] int dwMachineNumber, [In] int dwEnrollNumber, ref int dwPeriod0, ref int dwPeriod1, ref int dwPeriod2, ref int dwPeriod3);
        /// <summary>
        /// Keyed by machine and enroll number only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(57)]
        public virtual extern bool UserPeriodDelete([In] int dwMachineNumber, [In] int dwEnrollNumber);
        /// <summary>
        /// One int setting per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(58)]
        public virtual extern bool SetDoorDelay([In] int dwMachineNumber, [In] int dwDelay);
        /// <summary>
        /// One int setting per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(59)]
        public virtual extern bool SetLockType([In] int dwMachineNumber, [In] int dwLockType);
        /// <summary>
        /// One int setting per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(60)]
        public virtual extern bool SetOpenDoorOverTime([In] int dwMachineNumber, [In] int dwOverTime);
        /// <summary>
        /// One int setting per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(61)]
        public virtual extern bool SetIllegalTime([In] int dwMachineNumber, [In] int dwIllegalTime);
        /// <summary>
        /// Unlike SetPeriod, this takes no period number; only the ref int address passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(62)]
        public virtual extern bool GetPeriod([In] int dwMachineNumber, ref int dwPeriodInfo);
        /// <summary>
        /// Unlike SetHoliday, this takes no holiday number; only the ref int address passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(63)]
        public virtual extern bool GetHoliday([In] int dwMachineNumber, ref int dwHolidayInfo);
        /// <summary>
        /// The count comes back through dwCount. The bool says whether the call worked, so a count
        /// of 0 with a true return is distinct from a failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(64)]
        public virtual extern bool ReadGeneralLogCount([In] int dwMachineNumber, ref int dwCount);
        /// <summary>
        /// Returns one int through dwStatus; its shape matches GetDoorStatus, but it is a distinct
        /// member with DispId 65.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(65)]
        public virtual extern bool ReadDoorStatus([In] int dwMachineNumber, ref int dwStatus);
        /// <summary>
        /// The file name is a VARIANT marked [In] only, unlike the [In, Out] VARIANTs used for
        /// names elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(66)]
        public virtual extern bool RegRestore([In] int dwMachineNumber, [In] int dwEMachineNumber, [In, MarshalAs(UnmanagedType.Struct)] ref object lpszFileName);
        /// <summary>
        /// Same shape as RegRestore, with an [In]-only VARIANT file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(67)]
        public virtual extern bool RegBackup([In] int dwMachineNumber, [In] int dwEMachineNumber, [In, MarshalAs(UnmanagedType.Struct)] ref object lpszFileName);
        /// <summary>
        /// Same key and fields as SetEnrollData, but the data is a ref int instead of a VARIANT, so
        /// only the address of one int crosses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(68)]
        public virtual extern bool SetEnrollDataCS([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, ref int dwEnrollData, [In] int dwPassWord);
        /// <summary>
        /// ref int counterpart of GetEnrollData: privilege, data and password all come back through
        /// addresses of ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(69)]
        public virtual extern bool GetEnrollDataCS([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnrollData, ref int dwPassWord);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(70)]
        public virtual extern bool ReadUserDataEmbed([In] int dwMachineNumber);
        /// <summary>
        /// Twenty-four ref ints follow the machine number. Nine general counters come first, then
        /// three groups of five (start, start flag, end, end flag and count) in the order Fr, Se,
        /// Th. Positional calls must keep that exact order, since every parameter is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(71)]
        public virtual extern bool GetUserDataEmbed([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkNumFrS, ref int dwWorkNumFrSFlag, ref int dwWorkNumFrE, ref int dwWorkNumFrEFlag, ref int dwCountFr, ref int dwWorkNumSeS, ref int dwWorkNumSeSFlag, ref int dwWorkNumSeE, ref int dwWorkNumSeEFlag, ref int dwCountSe, ref int dwWorkNumThS, ref int dwWorkNumThSFlag, ref int dwWorkNumThE, ref int dwWorkNumThEFlag, ref int dwCountTh);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(72)]
        public virtual extern bool ReadAllUserDataEmbed([In] int dwMachineNumber);
        /// <summary>
        /// The same twenty-four ref-int list as GetUserDataEmbed, in the same order, under DispId
        /// 73.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(73)]
        public virtual extern bool GetAllUserDataEmbed([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkNumFrS, ref int dwWorkNumFrSFlag, ref int dwWorkNumFrE, ref int dwWorkNumFrEFlag, ref int dwCountFr, ref int dwWorkNumSeS, ref int dwWorkNumSeSFlag, ref int dwWorkNumSeE, ref int dwWorkNumSeEFlag, ref int dwCountSe, ref int dwWorkNumThS, ref int dwWorkNumThSFlag, ref int dwWorkNumThE, ref int dwWorkNumThEFlag, ref int dwCountTh);
        /// <summary>
        /// The department and the user name come back as two [In, Out] VARIANTs, and privilege and
        /// work number as ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(74)]
        public virtual extern bool GetUserInfoEmbed([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszDeptName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName, ref int dwPrivilege, ref int dwWorkNum);
        /// <summary>
        /// Privilege and work number go in by value, while the two text fields are still passed by
        /// reference as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(75)]
        public virtual extern bool SetUserInfoEmbed([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszDeptName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName, [In] int dwPrivilege, [In] int dwWorkNum);
        /// <summary>
        /// Shift and department data pass through one ref int address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(76)]
        public virtual extern bool GetShiftDeptEmbed([In] int dwMachineNumber, ref int ShiftDeptData);
        /// <summary>
        /// Also takes ShiftDeptData by reference, so a set call can still overwrite the caller's
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(77)]
        public virtual extern bool SetShiftDeptEmbed([In] int dwMachineNumber, ref int ShiftDeptData);
        /// <summary>
        /// Same shape as GetUserName, except that dwEMachineNumber carries an explicit [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(78)]
        public virtual extern bool GetUserLongName([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Same shape as SetUserName, with the name VARIANT passed both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(79)]
        public virtual extern bool SetUserLongName([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Takes one ref int for the pass data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(80)]
        public virtual extern bool GetPassTime([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// The setter also takes dwPassInfo by reference, the same as the getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(81)]
        public virtual extern bool SetPassTime([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// Reuses a parameter named dwPassInfo for the group data; only one int's address crosses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(82)]
        public virtual extern bool GetGroupTime([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// Reference passing as in SetPassTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(83)]
        public virtual extern bool SetGroupTime([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// Takes one ref int, again named dwPassInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(84)]
        public virtual extern bool GetTimeZone([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// Reference passing as in SetPassTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(85)]
        public virtual extern bool SetTimeZone([In] int dwMachineNumber, ref int dwPassInfo);
        /// <summary>
        /// Nine ref ints: a zone, a start date, an end date and a control value. Dates are year,
        /// month, day order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(86)]
        public virtual extern bool GetUserCtrl([In] int dwMachineNumber, [In] int dwEnrollNumber, ref int dwZone, ref int dwStYear, ref int dwStMonth, ref int dwStDay, ref int dwEndYear, ref int dwEndMonth, ref int dwEndDay, ref int dwCtrl);
        /// <summary>
        /// Mirror of GetUserCtrl, with all nine values in by value in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(87)]
        public virtual extern bool SetUserCtrl([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwZone, [In] int dwStYear, [In] int dwStMonth, [In] int dwStDay, [In] int dwEndYear, [In] int dwEndMonth, [In] int dwEndDay, [In] int dwCtrl);
        /// <summary>
        /// Ten door settings come back as ref ints. The order must match SetDoorKey position for
        /// position, since all are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(88)]
        public virtual extern bool GetDoorKey([In] int dwMachineNumber, ref int dwOpenDoorTime, ref int dwOpenAlarmTime, ref int dwForceOpenTime, ref int dwInputAlarm1, ref int dwInputAlarm2, ref int dwForceAlarmFlag, ref int dwForceAlarmAct, ref int dwVrefyMode, ref int dwUserPeriod, ref int dwWeigand);
        /// <summary>
        /// Mirror of GetDoorKey: ten ints by value in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(89)]
        public virtual extern bool SetDoorKey([In] int dwMachineNumber, [In] int dwOpenDoorTime, [In] int dwOpenAlarmTime, [In] int dwForceOpenTime, [In] int dwInputAlarm1, [In] int dwInputAlarm2, [In] int dwForceAlarmFlag, [In] int dwForceAlarmAct, [In] int dwVrefyMode, [In] int dwUserPeriod, [In] int dwWeigand);
        /// <summary>
        /// Returns a record with seconds, event and door status, but without the T and E machine
        /// numbers that the log getters carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(90)]
        public virtual extern bool LogWatchGet([In] int dwMachineNumber, ref int dwEnrollNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwVerifyMode, ref int dwEvent, ref int dwDoorStatus);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(91)]
        public virtual extern bool ReadDrGeneralLogData([In] int dwMachineNumber);
        /// <summary>
        /// Like GetGeneralLogData with an extra trailing dwEvent ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(92)]
        public virtual extern bool GetDrGeneralLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(93)]
        public virtual extern bool ReadDrAllGLogData([In] int dwMachineNumber);
        /// <summary>
        /// Same parameter list as GetDrGeneralLogData, under DispId 94.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(94)]
        public virtual extern bool GetDrAllGLogData([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent);
        /// <summary>
        /// One int, no machine number, so the setting is not tied to a device argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(95)]
        public virtual extern bool SetComWait([In] int dwWait);
        /// <summary>
        /// One int, no machine number, shaped like SetComWait.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(96)]
        public virtual extern bool SetTcpWait([In] int dwWait);
        /// <summary>
        /// Takes a format code int per machine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(97)]
        public virtual extern bool ClockFormatSet([In] int dwMachineNumber, [In] int dwFormatCode);
        /// <summary>
        /// The message is an [In, Out] VARIANT, so the object passed may be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(98)]
        public virtual extern bool SetUserFuncMsg([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwMsgNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszMsg);
        /// <summary>
        /// Four ints describe the key and its widths, then the message as an [In, Out] VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(99)]
        public virtual extern bool SetFuncMsg([In] int dwMachineNumber, [In] int dwFuncKey, [In] int dwFuncKeyEmployee, [In] int dwDataWidth, [In] int dwDecimalWidth, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszMsg);
        /// <summary>
        /// Dates arrive as month, day and then year, unlike SetValidPeriod's year-month-day. The
        /// amount sits between the start date and the end date, so the order is start month, start
        /// day, start year, amount, end month, end day, end year.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(100)]
        public virtual extern bool SetDaylightSavings([In] int dwMachineNumber, [In] int dwStartMonth, [In] int dwStartDay, [In] int dwStartYear, [In] int dwAmount, [In] int dwEndMonth, [In] int dwEndDay, [In] int dwEndYear);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(101)]
        public virtual extern bool ReadGeneralLogDataFunc([In] int dwMachineNumber);
        /// <summary>
        /// Adds four ref ints (key, result, input data and decimal) after the GetGeneralLogData
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(102)]
        public virtual extern bool GetGeneralLogDataFunc([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwFuncKey, ref int dwResult, ref int dwInputData, ref int dwDecimal);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(103)]
        public virtual extern bool ReadAllGLogDataFunc([In] int dwMachineNumber);
        /// <summary>
        /// Same fourteen-ref list as GetGeneralLogDataFunc, under DispId 104.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(104)]
        public virtual extern bool GetAllGLogDataFunc([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwFuncKey, ref int dwResult, ref int dwInputData, ref int dwDecimal);
        /// <summary>
        /// One flag int per machine, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(105)]
        public virtual extern bool EnableFuncKey([In] int dwMachineNumber, [In] int dwFuncFlag);
        /// <summary>
        /// Takes explicit year, month, day, hour, minute and second ints, where SetDeviceTime takes
        /// none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(106)]
        public virtual extern bool SetDeviceTimeEx([In] int dwMachineNumber, [In] int dwYear, [In] int dwMonth, [In] int dwDay, [In] int dwHour, [In] int dwMinute, [In] int dwSecond);
        /// <summary>
        /// Same shape as GetBellTime, with a separate DispId, 107.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(107)]
        public virtual extern bool GetBellTime20([In] int dwMachineNumber, ref int dwValue, ref int dwBellInfo);
        /// <summary>
        /// Same shape as SetBellTime: dwBellInfo is still by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(108)]
        public virtual extern bool SetBellTime20([In] int dwMachineNumber, [In] int dwValue, ref int dwBellInfo);
        /// <summary>
        /// Needs no machine number: one int goes in and six ints come out by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(109)]
        public virtual extern bool DWDatetimeDecode([In] int dwDatetime, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        /// <summary>
        /// The reverse shape of DWDatetimeDecode: six ints in, one packed int out through
        /// dwDatetime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(110)]
        public virtual extern bool DWDatetimeEncode([In] int dwYear, [In] int dwMonth, [In] int dwDay, [In] int dwHour, [In] int dwMinute, [In] int dwSecond, ref int dwDatetime);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(111)]
        public virtual extern bool ReadAllUserRestDataEmbed([In] int dwMachineNumber);
        /// <summary>
        /// Five ref ints plus the user name as an [In, Out] VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(112)]
        public virtual extern bool GetAllUserRestDataEmbed([In] int dwMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwHolidayDays, ref int dwType, ref int dwWorkNum, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(113)]
        public virtual extern bool ReadAllUserMonthDataEmbed([In] int dwMachineNumber);
        /// <summary>
        /// Nineteen ref ints, counters, eight HolidayDays slots and a work number, then the name
        /// VARIANT. Unlike GetAllUserDataEmbed there is no T machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(114)]
        public virtual extern bool GetAllUserMonthDataEmbed([In] int dwMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkCountMust, ref int dwWorkCountAbsence, ref int dwHolidayDays0, ref int dwHolidayDays1, ref int dwHolidayDays2, ref int dwHolidayDays3, ref int dwHolidayDays4, ref int dwHolidayDays5, ref int dwHolidayDays6, ref int dwHolidayDays7, ref int dwWorkNum, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// The verify mode comes back through one ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(115)]
        public virtual extern bool GetPersonVerify([In] int dwMachineNumber, [In] int dwEnrollNumber, ref int VerifyMode);
        /// <summary>
        /// Takes the verify mode by value; the result is only the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(116)]
        public virtual extern bool SetPersonVerify([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int VerifyMode);
        /// <summary>
        /// Same BSTR in/out pattern as GetSerialNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(117)]
        public virtual extern bool GetAtdRule([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszAtdRule);
        /// <summary>
        /// Same shape as GetUserName, including the E machine number without [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(118)]
        public virtual extern bool GetUserStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserStr);
        /// <summary>
        /// Same shape as SetUserName, but the E machine number carries [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(119)]
        public virtual extern bool SetUserStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserStr);
        /// <summary>
        /// Same BSTR in/out pattern as GetAtdRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(120)]
        public virtual extern bool GetAtdHoliday([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszAtdHoliday);
        /// <summary>
        /// Takes no machine number; a file name VARIANT goes in and a count comes back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(121)]
        public virtual extern bool LoadUDiskData([In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszFileName, ref int dwDataNumber);
        /// <summary>
        /// Unlike the other log getters, the machine number here is a ref int, so the callee can
        /// write it back. It also returns seconds and the user name as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(122)]
        public virtual extern bool GetUDiskGLogData(ref int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// No machine number: two file names are passed as [In, Out] VARIANTs, so either object may
        /// be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(123)]
        public virtual extern bool ConvertUDiskGFile([In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszOldFileName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszNewFileName);
        /// <summary>
        /// Same shape as ConvertUDiskGFile, under DispId 124.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(124)]
        public virtual extern bool ConvertUDiskSFile([In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszOldFileName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszNewFileName);
        /// <summary>
        /// The two key values are [In, Out] VARIANTs and five ints come back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(125)]
        public virtual extern bool GetICSector([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszKeyA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszKeyB, ref int dwSectNo, ref int dwBlockNo, ref int dwStartPos, ref int dwDatalen, ref int dwSelKey);
        /// <summary>
        /// The keys are still passed by reference in this set call, so they may be replaced on
        /// return. The five location ints go by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(126)]
        public virtual extern bool SetICSector([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszKeyA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszKeyB, [In] int dwSectNo, [In] int dwBlockNo, [In] int dwStartPos, [In] int dwDatalen, [In] int dwSelKey);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(127)]
        public virtual extern bool ReadGeneralLogDataIC([In] int dwMachineNumber);
        /// <summary>
        /// The user number is a VARIANT instead of an int, and the time comes back to the minute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(128)]
        public virtual extern bool GetGeneralLogDataIC([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserNo, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// The privilege comes back by ref int and the card number as an [In, Out] VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(129)]
        public virtual extern bool GetEnrollCard([In] int dwMachineNumber, [In] int dwEnrollNumber, ref int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszCardNo);
        /// <summary>
        /// The privilege goes by value; the card number VARIANT still goes by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(130)]
        public virtual extern bool SetEnrollCard([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszCardNo);
        /// <summary>
        /// BSTR form of GetEnrollData: both the data and the password are strings here, where the
        /// VARIANT form returns the password as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(131)]
        public virtual extern bool GetEnrollDataStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, ref int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// BSTR form of SetEnrollData, with the data and password as ref strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(132)]
        public virtual extern bool SetEnrollDataStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// BSTR form of GetUserName with the same argument order, DeviceKind first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(133)]
        public virtual extern bool GetUserNameStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName);
        /// <summary>
        /// BSTR form of SetUserName; a null string goes in as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(134)]
        public virtual extern bool SetUserNameStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName);
        /// <summary>
        /// BSTR form of GetUserLongName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(135)]
        public virtual extern bool GetUserLongNameStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName);
        /// <summary>
        /// BSTR form of SetUserLongName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(136)]
        public virtual extern bool SetUserLongNameStr([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName);
        /// <summary>
        /// BSTR form of ConvertUDiskGFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(137)]
        public virtual extern bool ConvertUDiskGFileStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszOldFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszNewFileName);
        /// <summary>
        /// BSTR form of ConvertUDiskSFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(138)]
        public virtual extern bool ConvertUDiskSFileStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszOldFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszNewFileName);
        /// <summary>
        /// Two ref ints and two ref strings come back for one enroll number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(139)]
        public virtual extern bool GetUserNameDeptStr([In] int dwMachineNumber, [In] int dwEnrollNumber, ref int dwGender, ref int dwPrint, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserDept);
        /// <summary>
        /// The two ints go by value, while the name and department strings still pass by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(140)]
        public virtual extern bool SetUserNameDeptStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwGender, [In] int dwPrint, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszUserDept);
        /// <summary>
        /// String form of GetBellTime20: the bell info is a BSTR, not an int address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(141)]
        public virtual extern bool GetBellTime20Str([In] int dwMachineNumber, ref int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// String form of SetBellTime20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(142)]
        public virtual extern bool SetBellTime20Str([In] int dwMachineNumber, [In] int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// String form of GetBellTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(143)]
        public virtual extern bool GetBellTimeStr([In] int dwMachineNumber, ref int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// String form of SetBellTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(144)]
        public virtual extern bool SetBellTimeStr([In] int dwMachineNumber, [In] int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// The data is an [In, Out] VARIANT. Three image ints and an error int pass by address. The
        /// bool and dwError are two separate result channels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(145)]
        public virtual extern bool FpEnroll([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwClearImages, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, ref int pImage1, ref int pImage2, ref int pImage3, ref int dwError);
        /// <summary>
        /// The image number goes by value and the image is one ref int address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(146)]
        public virtual extern bool FpGet500dpiImage([In] int dwMachineNumber, [In] int dwImageNumber, ref int pImage);
        /// <summary>
        /// String form of FpEnroll: the data and three images are BSTRs by reference, with the
        /// error still returned as a ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(147)]
        public virtual extern bool FpEnrollStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwClearImages, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszImage1, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszImage2, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszImage3, ref int dwError);
        /// <summary>
        /// The message number goes by value and the text comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(148)]
        public virtual extern bool GetPublicMessageStr([In] int dwMachineNumber, [In] int dwMessageNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszMessage);
        /// <summary>
        /// Mirror of GetPublicMessageStr; the text still passes by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(149)]
        public virtual extern bool SetPublicMessageStr([In] int dwMachineNumber, [In] int dwMessageNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszMessage);
        /// <summary>
        /// Five time ints and the message text come back for an enroll number and message number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(150)]
        public virtual extern bool GetPersonMessageStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwMessageNo, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszMessage);
        /// <summary>
        /// Mirror of GetPersonMessageStr with the time ints by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(151)]
        public virtual extern bool SetPersonMessageStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwMessageNo, [In] int dwYear, [In] int dwMonth, [In] int dwDay, [In] int dwHour, [In] int dwMinute, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszMessage);
        /// <summary>
        /// GetGeneralLogData plus a trailing dwSecond ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(152)]
        public virtual extern bool GetGeneralLogDataEx([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        /// <summary>
        /// GetAllGLogData plus a trailing dwSecond ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(153)]
        public virtual extern bool GetAllGLogDataEx([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        /// <summary>
        /// Same key as SetEnrollDataStr, but a file name string takes the place of the data string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(154)]
        public virtual extern bool SetEnrollDataFromFileStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// Same key as GetEnrollDataStr, with a file name string in place of the data string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(155)]
        public virtual extern bool GetEnrollDataToFileStr([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In] int dwBackupNumber, ref int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// dwCustomNo goes by value and the result comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(156)]
        public virtual extern bool GetSystemNo([In] int dwMachineNumber, [In] int dwCustomNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSystemNo);
        /// <summary>
        /// Single machine-number argument; the success flag is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(157)]
        public virtual extern bool DelAllPersonMessage([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument; the success flag is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(158)]
        public virtual extern bool DelAllPublicMessage([In] int dwMachineNumber);
        /// <summary>
        /// Two ints, write then read, and no machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(159)]
        public virtual extern bool SetUsbWait([In] int WriteWait, [In] int ReadWait);
        /// <summary>
        /// Void, no machine number, one int; only an exception can signal failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(160)]
        public virtual extern void SetUsbRange([In] int Range);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(161)]
        public virtual extern bool ReadAllGLogDataARM9([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(162)]
        public virtual extern bool ReadGeneralLogDataARM9([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(163)]
        public virtual extern bool ReadAllSLogDataARM9([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(164)]
        public virtual extern bool ReadSuperLogDataARM9([In] int dwMachineNumber);
        /// <summary>
        /// Takes machine and E machine numbers plus a file name BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(165)]
        public virtual extern bool ReadRegFile([In] int dwMachineNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszFileName);
        /// <summary>
        /// Takes a machine number and a file BSTR. The WriteRegInfo and WriteRegEnd calls that
        /// follow it take neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(166)]
        public virtual extern bool StartWriteRegFile([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszRegFile);
        /// <summary>
        /// Carries no machine number or file name, so nothing passed here chooses its target. The
        /// enroll fields mirror SetEnrollDataStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(167)]
        public virtual extern bool WriteRegInfo([In] int dwEnrollNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// Takes no arguments; only the flag or an exception reports the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(168)]
        public virtual extern bool WriteRegEnd();
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(169)]
        public virtual extern bool ReadDrGeneralLogDataCode([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(170)]
        public virtual extern bool ReadGeneralLogDataCode([In] int dwMachineNumber);
        /// <summary>
        /// GetDrGeneralLogData plus a trailing dwCode ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(171)]
        public virtual extern bool GetDrGeneralLogDataCode([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent, ref int dwCode);
        /// <summary>
        /// GetGeneralLogData plus a trailing dwCode ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(172)]
        public virtual extern bool GetGeneralLogDataCode([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwCode);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(173)]
        public virtual extern bool ReadDrAllGLogDataCode([In] int dwMachineNumber);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(174)]
        public virtual extern bool ReadAllGLogDataCode([In] int dwMachineNumber);
        /// <summary>
        /// Same list as GetDrGeneralLogDataCode, under DispId 175.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(175)]
        public virtual extern bool GetDrAllGLogDataCode([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent, ref int dwCode);
        /// <summary>
        /// Same list as GetGeneralLogDataCode, under DispId 176.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(176)]
        public virtual extern bool GetAllGLogDataCode([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwCode);
        /// <summary>
        /// String form of GetPassTime: the data is a BSTR rather than an int address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(177)]
        public virtual extern bool GetPassTimeStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassInfo);
        /// <summary>
        /// String form of SetPassTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(178)]
        public virtual extern bool SetPassTimeStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassInfo);
        /// <summary>
        /// String form of GetGroupTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(179)]
        public virtual extern bool GetGroupTimeStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszGroupTime);
        /// <summary>
        /// String form of SetGroupTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(180)]
        public virtual extern bool SetGroupTimeStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszGroupTime);
        /// <summary>
        /// String form of GetTimeZone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(181)]
        public virtual extern bool GetTimeZoneStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszTimeZone);
        /// <summary>
        /// String form of SetTimeZone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(182)]
        public virtual extern bool SetTimeZoneStr([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszTimeZone);
        /// <summary>
        /// Takes a port int and no machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(183)]
        public virtual extern bool StartListen([In] int dwPort);
        /// <summary>
        /// Takes the same port int as StartListen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(184)]
        public virtual extern bool EndListen([In] int dwPort);
        /// <summary>
        /// Takes dwMachineID, not the dwMachineNumber name used elsewhere, but it is still a single
        /// by-value int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(185)]
        public virtual extern bool ListenOn([In] int dwMachineID);
        /// <summary>
        /// dwExtFunc goes by value, while an int and a string both pass by reference, so either may
        /// come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(186)]
        public virtual extern bool Sb3ktSpecific([In] int dwMachineNumber, [In] int dwExtFunc, ref int dwExtParam, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszExtParam);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(187)]
        public virtual extern bool ReadUserInfoList([In] int dwMachineNumber);
        /// <summary>
        /// Two ints come back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(188)]
        public virtual extern bool GetUserInfoList([In] int dwMachineNumber, ref int dwEnrollID, ref int dwEnLock);
        /// <summary>
        /// Two ints go in by value after the machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(189)]
        public virtual extern bool SendUserInfoList([In] int dwMachineNumber, [In] int dwEnrollID, [In] int dwStatus);
        /// <summary>
        /// Same argument shape as SendUserInfoList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(190)]
        public virtual extern bool DeleteUserInfoList([In] int dwMachineNumber, [In] int dwEnrollID, [In] int dwStatus);
        /// <summary>
        /// The password is an int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(191)]
        public virtual extern bool SetSuperManagerPassword([In] int dwMachineNumber, [In] int dwPassWord);
        /// <summary>
        /// The start and end times pass as BSTRs by reference in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(192)]
        public virtual extern bool ReadLogStart2EndTime([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string StartTimeStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string EndTimeStr);
        /// <summary>
        /// String pass data per machine, as in GetPassTimeStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(193)]
        public virtual extern bool GetPassTimeStr850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassInfo);
        /// <summary>
        /// Mirror of GetPassTimeStr850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(194)]
        public virtual extern bool SetPassTimeStr850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassInfo);
        /// <summary>
        /// Keyed by machine and dwEnrollID, with the name as a BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(195)]
        public virtual extern bool SetUserNameStr850([In] int dwMachineNumber, [In] int dwEnrollID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string NameStr);
        /// <summary>
        /// Mirror of SetUserNameStr850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(196)]
        public virtual extern bool GetUserNameStr850([In] int dwMachineNumber, [In] int dwEnrollID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string NameStr);
        /// <summary>
        /// Seven ints come back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(197)]
        public virtual extern bool GetLockInfo850([In] int dwMachineNumber, ref int dwOpenDelay, ref int dwOpenOverTimeAlarm, ref int dwOpenIllegalAlarm, ref int dwbyThreatWarn, ref int dwbyThreatAct, ref int dwbyWgFormat, ref int dwbyWgOutType);
        /// <summary>
        /// Mirror of GetLockInfo850, in the same order, by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(198)]
        public virtual extern bool SetLockInfo850([In] int dwMachineNumber, [In] int dwOpenDelay, [In] int dwOpenOverTimeAlarm, [In] int dwOpenIllegalAlarm, [In] int dwbyThreatWarn, [In] int dwbyThreatAct, [In] int dwbyWgFormat, [In] int dwbyWgOutType);
        /// <summary>
        /// String group data per machine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(199)]
        public virtual extern bool GetGroupTimeStr850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszGroupTime);
        /// <summary>
        /// Mirror of GetGroupTimeStr850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(200)]
        public virtual extern bool SetGroupTimeStr850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszGroupTime);
        /// <summary>
        /// Ten ints go in by value, and then two date strings pass by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(201)]
        public virtual extern bool SetUserCtrlInfo850([In] int dwMachineNumber, [In] int dwEnrollID, [In] int dwUserType, [In] int dwPassTimeType, [In] int dwVerifyType, [In] int dwUserGroup, [In] int dwPassTime1, [In] int dwPassTime2, [In] int dwPassTime3, [In] int dwVerify, [In] int dwValidData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string StartDataSecStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string EndDataSecStr);
        /// <summary>
        /// Mirror of SetUserCtrlInfo850, with the ten ints by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(202)]
        public virtual extern bool GetUserCtrlInfo850([In] int dwMachineNumber, [In] int dwEnrollID, ref int dwUserType, ref int dwPassTimeType, ref int dwVerifyType, ref int dwUserGroup, ref int dwPassTime1, ref int dwPassTime2, ref int dwPassTime3, ref int dwVerify, ref int dwValidData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string StartDataSecStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string EndDataSecStr);
        /// <summary>
        /// Four key values come back as ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(203)]
        public virtual extern bool GetSoftKey850([In] int dwMachineNumber, ref int dwValueF1, ref int dwValueF2, ref int dwValueF3, ref int dwValueF4);
        /// <summary>
        /// Mirror of GetSoftKey850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(204)]
        public virtual extern bool SetSoftKey850([In] int dwMachineNumber, [In] int dwValueF1, [In] int dwValueF2, [In] int dwValueF3, [In] int dwValueF4);
        /// <summary>
        /// The file path goes as a BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(205)]
        public virtual extern bool SetLogo850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string FilePathStr);
        /// <summary>
        /// Adds seconds, event and door status to the GetGeneralLogData fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(206)]
        public virtual extern bool GetDrGeneralLogData850([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent, ref int dwDoorStatus);
        /// <summary>
        /// Three ints by value; the result is only the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(207)]
        public virtual extern bool StartEnrollFingerMF10([In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwBackupNumber);
        /// <summary>
        /// Three ints come back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(208)]
        public virtual extern bool GetLockInfoMF10([In] int dwMachineNumber, ref int dwOpenDoorDelay, ref int dwWgOutFormat, ref int dwWgOutType);
        /// <summary>
        /// Mirror of GetLockInfoMF10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(209)]
        public virtual extern bool SetLockInfoMF10([In] int dwMachineNumber, [In] int dwOpenDoorDelay, [In] int dwWgOutFormat, [In] int dwWgOutType);
        /// <summary>
        /// Returns the current machine number, rate, two address strings, port, password and two
        /// use flags. Strings are BSTRs and the rest are ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(210)]
        public virtual extern bool GetCommInfoMF10([In] int dwMachineNumber, ref int dwCurMachineNumber, ref int dwBaudrate, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DefaultGateway, ref int dwPort, ref int dwPassWord, ref int dwUseRs485, ref int dwUseEtherNet);
        /// <summary>
        /// dwNewMachineNumber sits next to dwMachineNumber, so the call takes both the current and
        /// the new value. The two strings still pass by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(211)]
        public virtual extern bool SetCommInfoMF10([In] int dwMachineNumber, [In] int dwNewMachineNumber, [In] int dwBaudrate, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DefaultGateway, [In] int dwPort, [In] int dwPassWord, [In] int dwUseRs485, [In] int dwUseEtherNet);
        /// <summary>
        /// The model and the file path go as BSTRs by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(212)]
        public virtual extern bool UpdateFirmware([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DeviceModel, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string FirmwareFilePath);
        /// <summary>
        /// String bell data per machine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(213)]
        public virtual extern bool GetBellTime20Str850([In] int dwMachineNumber, ref int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// Mirror of GetBellTime20Str850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(214)]
        public virtual extern bool SetBellTime20Str850([In] int dwMachineNumber, [In] int dwValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszBellInfo);
        /// <summary>
        /// Takes no parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(215)]
        public virtual extern bool StartWatch850();
        /// <summary>
        /// Takes no parameters, like StartWatch850.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(216)]
        public virtual extern bool StopWatch850();
        /// <summary>
        /// Takes the machine number, address BSTR, port and password for one device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(217)]
        public virtual extern bool AddOneDeviceWatch850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszIPAddress, [In] int dwPortNumber, [In] int dwPassWord);
        /// <summary>
        /// Keyed by machine number only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(218)]
        public virtual extern bool DelOneDeviceWatch850([In] int dwMachineNumber);
        /// <summary>
        /// Same shape as ReadRegFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(219)]
        public virtual extern bool ReadRegFile_F10([In] int dwMachineNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszFileName);
        /// <summary>
        /// Same shape as StartWriteRegFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(220)]
        public virtual extern bool StartWriteRegFile_F10([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszRegFile);
        /// <summary>
        /// Takes no arguments, like WriteRegEnd.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(221)]
        public virtual extern bool WriteRegEnd_F10();
        /// <summary>
        /// The file path goes as a BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(222)]
        public virtual extern bool SetMainUI850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string FilePathStr);
        /// <summary>
        /// IDorCode goes in by value, while EnrollID and UserCode both pass by reference, so either
        /// may be filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(223)]
        public virtual extern bool GetUserCodeStr([In] int dwMachineNumber, [In] int IDorCode, ref int EnrollID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string UserCode);
        /// <summary>
        /// The code string still passes by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(224)]
        public virtual extern bool SetUserCodeStr([In] int dwMachineNumber, [In] int EnrollID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string UserCode);
        /// <summary>
        /// Besides the flag, a ref ErrorCode is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(225)]
        public virtual extern bool SetLegalUserCodeStr([In] int dwMachineNumber, [In] int EnrollID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string UserCode, ref int ErrorCode);
        /// <summary>
        /// Also reports through a ref ErrorCode as well as the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(226)]
        public virtual extern bool DelLegalUserCodeStr([In] int dwMachineNumber, [In] int EnrollID, ref int ErrorCode);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(227)]
        public virtual extern bool ReadLogDataDepOrJobID([In] int dwMachineNumber);
        /// <summary>
        /// The ID comes back as a BSTR between the verify fields and the time fields; the other
        /// fields are ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(228)]
        public virtual extern bool GetLogDataDepOrJobID([In] int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyType, ref int dwVerifyMode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DepOrJobID, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        /// <summary>
        /// The enable flag comes first, then the start month, Sunday and hour, then the end month,
        /// Sunday and hour, all by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(229)]
        public virtual extern bool SetDST([In] int dwMachineNumber, [In] int dwEnable, [In] int dwStartMonth, [In] int dwStartSunday, [In] int dwStartHour, [In] int dwEndMonth, [In] int dwEndSunday, [In] int dwEndHour);
        /// <summary>
        /// Mirror of SetDST, in the same order, by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(230)]
        public virtual extern bool GetDST([In] int dwMachineNumber, ref int dwEnable, ref int dwStartMonth, ref int dwStartSunday, ref int dwStartHour, ref int dwEndMonth, ref int dwEndSunday, ref int dwEndHour);
        /// <summary>
        /// The address comes as four separate ints instead of a string, with no machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(231)]
        public virtual extern bool SetIntIPAddress([In] int IP1, [In] int IP2, [In] int IP3, [In] int IP4, [In] int dwPortNumber, [In] int dwPassWord);
        /// <summary>
        /// The text goes as a BSTR by value with [In] only, so the caller's string is never
        /// replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(232)]
        public virtual extern bool SetScreenShowStr([In] int dwMachineNumber, [In, MarshalAs(UnmanagedType.BStr)] string lpszShowStr);
        /// <summary>
        /// One int with no machine number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(233)]
        public virtual extern bool SetCommPassword([In] int dwPassWord);
        /// <summary>
        /// GetDrAllGLogDataCode plus a dwSecond ref placed before the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(234)]
        public virtual extern bool GetDrAllGLogDataCodeEx([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent, ref int dwCode);
        /// <summary>
        /// The department comes back as a BSTR and the work time as a ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(235)]
        public virtual extern bool GetUserInfoTC2000([In] int dwMachineNumber, [In] int dwEnrollNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszDeptName, ref int dwUserWorkTime);
        /// <summary>
        /// The department still passes by reference; the work time goes by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(236)]
        public virtual extern bool SetUserInfoTC2000([In] int dwMachineNumber, [In] int dwEnrollNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszDeptName, [In] int dwUserWorkTime);
        /// <summary>
        /// Returns an I4 directly for one machine, unlike GetLastError, which takes no machine
        /// number and uses a ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(237)]
        public virtual extern int GetLastErrorJS([In] int dwMachineNumber);
        /// <summary>
        /// By-value BSTR form of SetIPAddress; the caller's string is not written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(238)]
        public virtual extern bool SetIPAddressJS([In, MarshalAs(UnmanagedType.BStr)] string lpszIPAddress, [In] int dwPortNumber, [In] int dwPassWord);
        /// <summary>
        /// Returns a BSTR rather than a flag. A null BSTR from the callee becomes a null managed
        /// string, so callers should test for null before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(239)]
        public virtual extern string DeviceOperateJS([In] int dwMachineNumber, [In] int dwOperType, [In, MarshalAs(UnmanagedType.BStr)] string Param);
        /// <summary>
        /// Same shape as OpenCommPort, under DispId 240.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(240)]
        public virtual extern bool OpenCommPortEx([In] int dwMachineNumber);
        /// <summary>
        /// Same shape as GetUserLongName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(241)]
        public virtual extern bool GetUserName2900([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Same shape as SetUserLongName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(242)]
        public virtual extern bool SetUserName2900([In] int DeviceKind, [In] int dwMachineNumber, [In] int dwEnrollNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object lpszUserName);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(243)]
        public virtual extern bool ReadGeneralLogData2900([In] int dwMachineNumber);
        /// <summary>
        /// Like GetGeneralLogDataEx with a trailing dwEvent ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(244)]
        public virtual extern bool GetGeneralLogData2900([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent);
        /// <summary>
        /// Single machine-number argument with only the success flag as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(245)]
        public virtual extern bool ReadAllGLogData2900([In] int dwMachineNumber);
        /// <summary>
        /// Same list as GetGeneralLogData2900, under DispId 246.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(246)]
        public virtual extern bool GetAllGLogData2900([In] int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent);
        /// <summary>
        /// Three time strings come back as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(247)]
        public virtual extern bool GetPersonalTimeInfo([In] int dwMachineNumber, [In] int dwEnrollNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string StartDateTimeStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string LunchTimeStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RestTimeStr);
        /// <summary>
        /// Mirror of GetPersonalTimeInfo; the strings still pass by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(248)]
        public virtual extern bool SetPersonalTimeInfo([In] int dwMachineNumber, [In] int dwEnrollNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string StartDateTimeStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string LunchTimeStr, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RestTimeStr);
        /// <summary>
        /// The mode comes back through one ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(249)]
        public virtual extern bool GetDeviceMode([In] int dwMachineNumber, ref int dwMode);
        /// <summary>
        /// The mode goes in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(250)]
        public virtual extern bool SetDeviceMode([In] int dwMachineNumber, [In] int dwMode);
        /// <summary>
        /// Same shape as ReadRegFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(251)]
        public virtual extern bool ReadRegFileNew850([In] int dwMachineNumber, [In] int dwEMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszFileName);
        /// <summary>
        /// Same shape as StartWriteRegFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(252)]
        public virtual extern bool StartWriteRegFileNew850([In] int dwMachineNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszRegFile);
        /// <summary>
        /// Same shape as WriteRegInfo, again with no machine number or file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(253)]
        public virtual extern bool WriteRegInfoNew850([In] int dwEnrollNumber, [In] int dwBackupNumber, [In] int dwMachinePrivilege, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(254)]
        public virtual extern bool WriteRegEndNew850();
        /// <summary>
        /// Step goes in by value. The image passes as one ref int address and the file path as a
        /// BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(255)]
        public virtual extern bool Capture([In] int Step, ref int ImageBuf, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ImageFilePath);
        /// <summary>
        /// Takes a file name instead of a machine number. Three address strings come back as BSTRs
        /// and seven values as ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(256)]
        public virtual extern bool GetUDeviceInfoMF10([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFileName, ref int WgFormat, ref int Baudrate, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, ref int PortNum, ref int CommPassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubnetMask, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DefaultGateway, ref int IDLen, ref int SupPwd, ref int IntimidatePwd);
        /// <summary>
        /// Mirror of GetUDeviceInfoMF10: the ints go by value, and the strings still pass by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(257)]
        public virtual extern bool SetUDeviceInfoMF10([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFileName, [In] int WgFormat, [In] int Baudrate, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In] int PortNum, [In] int CommPassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubnetMask, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DefaultGateway, [In] int IDLen, [In] int SupPwd, [In] int IntimidatePwd);

        /// <summary>
        /// DispId -552 is the standard ActiveX about-box id, set apart from the positive ids above.
        /// It returns void and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId((-552))]
        public virtual extern void AboutBox();
    }
}
