#pragma warning disable CS1591

namespace SB100PCLib {
    
    
    /// <summary>
    /// ComImport and the Guid bind this interface to an existing COM interface identifier, so the
    /// Guid must match what the server registers. InterfaceIsIDispatch makes the runtime call each
    /// member through IDispatch by its DispId rather than through a vtable slot. Member order in
    /// this file therefore has no effect, but each DispId, each parameter's position and each
    /// parameter's type must match the server's own description. FHidden keeps the type out of type
    /// browsers, and FDispatchable marks it as callable through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("746FB421-B7D9-4EB8-9737-EEC7FFB74136")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSB100PC {
        
        /// <summary>
        /// The machine number, enroll number, second machine number and backup number together pick
        /// one enrolled record; privilege, enroll data and password come back through the ref
        /// parameters. MarshalAs Struct sends dwEnrollData as a VARIANT, so the caller passes an
        /// object that the call may replace with whatever VARIANT the server returns. PreserveSig
        /// with InternalCall, as on every member here, means the runtime supplies the body and the
        /// declared return type is used as written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, ref int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord);

        /// <summary>
        /// Takes privilege and password by value as inputs and keeps the four identifying arguments
        /// in the same order as GetEnrollData. dwEnrollData is still a by-reference VARIANT even
        /// though this call writes data, so the object the caller passes in may be a different
        /// object after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, int dwPassWord);

        /// <summary>
        /// Takes the same four identifying arguments as GetEnrollData and SetEnrollData, in the
        /// same order. Dispatch calls bind arguments by position, not by name, so swapping two of
        /// these ints still compiles but sends each value into the other slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber);

        /// <summary>
        /// Takes only the machine number and returns only a bool, so no log record can reach the
        /// caller through this call's signature; the record fields are exposed by GetSuperLogData,
        /// whose signature carries them as ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadSuperLogData(int dwMachineNumber);

        /// <summary>
        /// Hands back one record as twelve ref ints after the machine number: a T machine number, S
        /// and G enroll/machine pairs, dwManipulation, dwBackupNumber, and a timestamp split into
        /// year, month, day, hour and minute with no seconds field. The caller must pass variables,
        /// and the server can also read the values they hold before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSuperLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Same shape as ReadSuperLogData, a machine number in and a bool out, with the general-log
        /// record fields exposed by GetGeneralLogData rather than by this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogData(int dwMachineNumber);

        /// <summary>
        /// One record comes back as nine ref ints: T machine number, enroll number, E machine
        /// number, verify mode and a minute-resolution timestamp. GetGeneralLogDataEx returns the
        /// same fields plus seconds, and the Dr, Func, Code and 2900 variants add further fields
        /// after these.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Same signature as ReadSuperLogData; the All variant is paired by name with
        /// GetAllSLogData, which returns the same record layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllSLogData(int dwMachineNumber);

        /// <summary>
        /// Field list and order are identical to GetSuperLogData, so code written to unpack one
        /// record layout can serve both calls if the argument order is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllSLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Same signature as ReadGeneralLogData; paired by name with GetAllGLogData, and several
        /// suffixed variants below (Dr, Func, ARM9, Code, 2900) keep this same one-int, bool-result
        /// shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllGLogData(int dwMachineNumber);

        /// <summary>
        /// Field list and order are identical to GetGeneralLogData; GetAllGLogDataEx is this same
        /// list with a dwSecond added at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllGLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// dwStatus is an input selector and the single result comes back in dwValue. The selector
        /// codes are defined by the server and are not listed anywhere in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue);

        /// <summary>
        /// Same selector-and-result shape as GetDeviceStatus, with dwInfo picking the value;
        /// SetDeviceInfo writes through the same selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue);

        /// <summary>
        /// Unlike GetDeviceInfo, both dwInfo and dwValue go by value, so nothing comes back except
        /// the bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue);

        /// <summary>
        /// bFlag is declared int rather than bool, so callers pass an integer, and the dispatch
        /// call sends it as a four-byte integer VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EnableDevice(int dwMachineNumber, int bFlag);

        /// <summary>
        /// Uses the same four identifying arguments as GetEnrollData, followed by an int flag; as
        /// in EnableDevice, the flag is an int rather than a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int bFlag);

        /// <summary>
        /// Takes only a machine number and no time fields, so the time it writes is not chosen by
        /// the caller's arguments; SetDeviceTimeEx is the member that accepts explicit date and
        /// time values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDeviceTime(int dwMachineNumber);

        /// <summary>
        /// Returns six ref ints: date and time down to the minute plus a day-of-week value, with no
        /// seconds field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);

        /// <summary>
        /// The only power call with no machine number, so which devices it reaches is not chosen by
        /// any argument of this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PowerOnAllDevice();

        /// <summary>
        /// Takes a single machine number; unlike PowerOnAllDevice it names one target device.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PowerOffDevice(int dwMachineNumber);

        /// <summary>
        /// Writes a new privilege value for the record named by the same four identifying arguments
        /// used by GetEnrollData, with the privilege passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege);

        /// <summary>
        /// Paired by name with GetAllUserID; returns only a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllUserID(int dwMachineNumber);

        /// <summary>
        /// Each call returns one user's enroll number, E machine number, backup number, privilege
        /// and enable flag through ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);

        /// <summary>
        /// A ref BStr lets the caller pass a string that the call may replace with a new one; a
        /// null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSerialNumber(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszSerialNumber);

        /// <summary>
        /// Takes only a machine number and returns a bool; its effect is defined by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearKeeperData(int dwMachineNumber);

        /// <summary>
        /// Takes no machine number, so the error code written to dwErrorCode is not tied to a
        /// device by any argument; GetLastErrorJS is the variant that takes one and returns the
        /// code directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLastError(ref int dwErrorCode);

        /// <summary>
        /// One of the few members whose result is an int rather than a bool, so a failure cannot be
        /// told apart from a value by the return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBackupNumber(int dwMachineNumber);

        /// <summary>
        /// Same ref BStr output pattern as GetSerialNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetProductCode(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszProductCode);

        /// <summary>
        /// Takes only a machine number; together with EmptyGeneralLogData and EmptySuperLogData it
        /// forms a set of bulk calls that differ only by name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EmptyEnrollData(int dwMachineNumber);

        /// <summary>
        /// Same one-int shape as EmptyEnrollData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EmptyGeneralLogData(int dwMachineNumber);

        /// <summary>
        /// Same one-int shape as EmptyEnrollData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EmptySuperLogData(int dwMachineNumber);

        /// <summary>
        /// DeviceKind comes before the machine number here, unlike most members. Because dispatch
        /// binds by position, putting the machine number first would silently swap the two. The
        /// name travels as a by-reference VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Same argument order as GetUserName; the name is still a by-reference VARIANT, so the
        /// object passed in may be replaced by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// The company name comes back as a by-reference VARIANT rather than a BSTR, so callers
        /// receive an object and must check its runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetCompanyName(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwCompanyName);

        /// <summary>
        /// Adds a vKind int between the machine number and the name that GetCompanyName does not
        /// have; its meaning is defined by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetCompanyName(int dwMachineNumber, int vKind, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwCompanyName);

        /// <summary>
        /// Reads a single int through dwValue; ReadDoorStatus has the same shape under a different
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDoorStatus(int dwMachineNumber, ref int dwValue);

        /// <summary>
        /// Writes one int door value by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDoorStatus(int dwMachineNumber, int dwValue);

        /// <summary>
        /// Both dwValue and dwBellInfo are ref ints, so the caller passes two variables and the
        /// server may fill both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBellTime(int dwMachineNumber, ref int dwValue, ref int dwBellInfo);

        /// <summary>
        /// dwValue goes in by value, but dwBellInfo stays a ref int even in this setter, so the
        /// variable passed may be read and rewritten by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetBellTime(int dwMachineNumber, int dwValue, ref int dwBellInfo);

        /// <summary>
        /// Takes no machine number: it supplies an address string, port and password rather than
        /// addressing a device. The string is a ref BSTR, so the caller must pass a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetIPAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszIPAddress, int dwPortNumber, int dwPassWord);

        /// <summary>
        /// Takes a machine number and returns a bool; OpenCommPortEx has the same signature under a
        /// different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenCommPort(int dwMachineNumber);

        /// <summary>
        /// Takes no arguments and returns nothing, so its outcome cannot be observed through this
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseCommPort();

        /// <summary>
        /// All three ints go by value and the member returns void, so the call hands nothing back
        /// through its signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertPassword(int dwSrcPSW, int dwDestPSW, int dwLength);

        /// <summary>
        /// Takes no machine number; it answers a yes/no question from two ints, a privilege value
        /// and a selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsAllow(int dwPrivilege, int dwWhich);

        /// <summary>
        /// Returns two ints, a kind value and a version value, for the addressed machine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetModel(int dwMachineNumber, ref int dwdeviceKind, ref int dwDeviceVer);

        /// <summary>
        /// Same ref BStr output pattern as GetSerialNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBackUpSerialNumber(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszSerialNumber);

        /// <summary>
        /// Passes a single int setting by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetGBK(int dwMachineNumber, int dwGBK);

        /// <summary>
        /// Start and end dates go as six separate ints with no time-of-day fields, and
        /// GetValidPeriod returns them in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetValidPeriod(int dwMachineNumber, int dwStYear, int dwStMonth, int dwStDate, int dwEndYear, int dwEndMonth, int dwEndDate);

        /// <summary>
        /// dwHolidayNum is passed by value and dwHolidayInfo by reference, so the server receives a
        /// count-like value plus the address of one int variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetHoliday(int dwMachineNumber, int dwHolidayNum, ref int dwHolidayInfo);

        /// <summary>
        /// Same count-plus-ref-int shape as SetHoliday.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPeriod(int dwMachineNumber, int dwPeriodNum, ref int dwPeriodInfo);

        /// <summary>
        /// Takes four period values for one enroll number; unlike the enroll-data calls there is no
        /// E machine number or backup number in the key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserPeriod(int dwMachineNumber, int dwEnrollNumber, int dwPeriod0, int dwPeriod1, int dwPeriod2, int dwPeriod3);

        /// <summary>
        /// Returns the same six date fields, in the same order, that SetValidPeriod takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetValidPeriod(int dwMachineNumber, ref int dwStYear, ref int dwStMonth, ref int dwStDate, ref int dwEndYear, ref int dwEndMonth, ref int dwEndDate);

        /// <summary>
        /// Returns the four values SetUserPeriod accepts, in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserPeriod(int dwMachineNumber, int dwEnrollNumber, ref int dwPeriod0, ref int dwPeriod1, ref int dwPeriod2, ref int dwPeriod3);

        /// <summary>
        /// Addresses a user by machine and enroll number only, the same key as SetUserPeriod and
        /// GetUserPeriod.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UserPeriodDelete(int dwMachineNumber, int dwEnrollNumber);

        /// <summary>
        /// One by-value int setting per call; SetLockType, SetOpenDoorOverTime and SetIllegalTime
        /// share this shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDoorDelay(int dwMachineNumber, int dwDelay);

        /// <summary>
        /// Same one-int setter shape as SetDoorDelay.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetLockType(int dwMachineNumber, int dwLockType);

        /// <summary>
        /// Same one-int setter shape as SetDoorDelay.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetOpenDoorOverTime(int dwMachineNumber, int dwOverTime);

        /// <summary>
        /// Same one-int setter shape as SetDoorDelay.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetIllegalTime(int dwMachineNumber, int dwIllegalTime);

        /// <summary>
        /// Returns only the info reference and has no count argument, unlike SetPeriod.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPeriod(int dwMachineNumber, ref int dwPeriodInfo);

        /// <summary>
        /// Returns only the info reference and has no count argument, unlike SetHoliday.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetHoliday(int dwMachineNumber, ref int dwHolidayInfo);

        /// <summary>
        /// Unlike the other Read members, this one returns a value, a count through dwCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogCount(int dwMachineNumber, ref int dwCount);

        /// <summary>
        /// Same signature as GetDoorStatus under a different DispId and name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadDoorStatus(int dwMachineNumber, ref int dwStatus);

        /// <summary>
        /// The file name is a by-reference VARIANT, so callers pass an object holding the path
        /// rather than a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RegRestore(int dwMachineNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszFileName);

        /// <summary>
        /// Same argument layout as RegRestore.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RegBackup(int dwMachineNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszFileName);

        /// <summary>
        /// Same arguments as SetEnrollData, but the enroll data is a ref int instead of a VARIANT
        /// object, which lets callers pass an int variable where SetEnrollData would need an
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetEnrollDataCS(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, ref int dwEnrollData, int dwPassWord);

        /// <summary>
        /// Int-typed counterpart of GetEnrollData, with the same argument order; the enroll data
        /// comes back through a ref int rather than a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetEnrollDataCS(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnrollData, ref int dwPassWord);

        /// <summary>
        /// Takes only a machine number; paired by name with GetUserDataEmbed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadUserDataEmbed(int dwMachineNumber);

        /// <summary>
        /// Returns twenty-four values after the machine number. First come a T machine number, an
        /// enroll number and seven day and count totals. Then come three groups with suffixes Fr,
        /// Se and Th, each holding S, SFlag, E, EFlag and a Count. Positions must match exactly,
        /// because the server assigns outputs by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserDataEmbed(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkNumFrS, ref int dwWorkNumFrSFlag, ref int dwWorkNumFrE, ref int dwWorkNumFrEFlag, ref int dwCountFr, ref int dwWorkNumSeS, ref int dwWorkNumSeSFlag, ref int dwWorkNumSeE, ref int dwWorkNumSeEFlag, ref int dwCountSe, ref int dwWorkNumThS, ref int dwWorkNumThSFlag, ref int dwWorkNumThE, ref int dwWorkNumThEFlag, ref int dwCountTh);

        /// <summary>
        /// Same one-int shape as ReadUserDataEmbed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllUserDataEmbed(int dwMachineNumber);

        /// <summary>
        /// Field list and order are identical to GetUserDataEmbed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllUserDataEmbed(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkNumFrS, ref int dwWorkNumFrSFlag, ref int dwWorkNumFrE, ref int dwWorkNumFrEFlag, ref int dwCountFr, ref int dwWorkNumSeS, ref int dwWorkNumSeSFlag, ref int dwWorkNumSeE, ref int dwWorkNumSeEFlag, ref int dwCountSe, ref int dwWorkNumThS, ref int dwWorkNumThSFlag, ref int dwWorkNumThE, ref int dwWorkNumThEFlag, ref int dwCountTh);

        /// <summary>
        /// The department and user name are two by-reference VARIANTs, followed by privilege and
        /// work number as ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserInfoEmbed(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszDeptName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName, ref int dwPrivilege, ref int dwWorkNum);

        /// <summary>
        /// Same layout as GetUserInfoEmbed, but privilege and work number go by value while both
        /// text fields remain by-reference VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserInfoEmbed(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszDeptName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName, int dwPrivilege, int dwWorkNum);

        /// <summary>
        /// A single ref int carries the data in both directions; SetShiftDeptEmbed has the
        /// identical signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetShiftDeptEmbed(int dwMachineNumber, ref int ShiftDeptData);

        /// <summary>
        /// Identical signature to GetShiftDeptEmbed; only the DispId decides which server method
        /// runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetShiftDeptEmbed(int dwMachineNumber, ref int ShiftDeptData);

        /// <summary>
        /// Same argument order as GetUserName, with DeviceKind first, and the name as a
        /// by-reference VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserLongName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Same argument order as SetUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserLongName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// GetPassTime through SetTimeZone share one shape, a machine number plus a ref int named
        /// dwPassInfo, so only the DispId separates them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPassTime(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Same shape as GetPassTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPassTime(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Same shape as GetPassTime, including the parameter name dwPassInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGroupTime(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Same shape as GetPassTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetGroupTime(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Same shape as GetPassTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTimeZone(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Same shape as GetPassTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetTimeZone(int dwMachineNumber, ref int dwPassInfo);

        /// <summary>
        /// Returns a zone, start and end dates as six ints, and a control value for one enroll
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserCtrl(int dwMachineNumber, int dwEnrollNumber, ref int dwZone, ref int dwStYear, ref int dwStMonth, ref int dwStDay, ref int dwEndYear, ref int dwEndMonth, ref int dwEndDay, ref int dwCtrl);

        /// <summary>
        /// Takes the same fields as GetUserCtrl, in the same order, by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserCtrl(int dwMachineNumber, int dwEnrollNumber, int dwZone, int dwStYear, int dwStMonth, int dwStDay, int dwEndYear, int dwEndMonth, int dwEndDay, int dwCtrl);

        /// <summary>
        /// Returns ten values through ref ints. The spellings dwVrefyMode and dwWeigand are
        /// parameter names only and have no effect on dispatch, which goes by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDoorKey(int dwMachineNumber, ref int dwOpenDoorTime, ref int dwOpenAlarmTime, ref int dwForceOpenTime, ref int dwInputAlarm1, ref int dwInputAlarm2, ref int dwForceAlarmFlag, ref int dwForceAlarmAct, ref int dwVrefyMode, ref int dwUserPeriod, ref int dwWeigand);

        /// <summary>
        /// Same ten fields as GetDoorKey, in the same order, passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDoorKey(int dwMachineNumber, int dwOpenDoorTime, int dwOpenAlarmTime, int dwForceOpenTime, int dwInputAlarm1, int dwInputAlarm2, int dwForceAlarmFlag, int dwForceAlarmAct, int dwVrefyMode, int dwUserPeriod, int dwWeigand);

        /// <summary>
        /// Unlike the log Get members, this one includes a seconds field, an event value and a door
        /// status, and there is no matching Read call with a watch name in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LogWatchGet(int dwMachineNumber, ref int dwEnrollNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwVerifyMode, ref int dwEvent, ref int dwDoorStatus);

        /// <summary>
        /// Same one-int Read shape as ReadGeneralLogData; paired by name with GetDrGeneralLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadDrGeneralLogData(int dwMachineNumber);

        /// <summary>
        /// Adds a trailing dwEvent to the GetGeneralLogData field list; the fields before it keep
        /// the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrGeneralLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetDrAllGLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadDrAllGLogData(int dwMachineNumber);

        /// <summary>
        /// Same field list as GetDrGeneralLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrAllGLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent);

        /// <summary>
        /// Takes a single wait value and no machine number, so it is not tied to a device by its
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetComWait(int dwWait);

        /// <summary>
        /// Same one-int, no-machine shape as SetComWait.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetTcpWait(int dwWait);

        /// <summary>
        /// Sends a single format code by value for the addressed machine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClockFormatSet(int dwMachineNumber, int dwFormatCode);

        /// <summary>
        /// Takes a message number and the text as a by-reference VARIANT for one enroll number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserFuncMsg(int dwMachineNumber, int dwEnrollNumber, int dwMsgNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszMsg);

        /// <summary>
        /// Takes four ints, a function key, an employee key value, a data width and a decimal
        /// width, followed by the message VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetFuncMsg(int dwMachineNumber, int dwFuncKey, int dwFuncKeyEmployee, int dwDataWidth, int dwDecimalWidth, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszMsg);

        /// <summary>
        /// Date order here is month, day, year for both start and end, with dwAmount between the
        /// two dates. SetValidPeriod instead puts the year first, so positional mix-ups between the
        /// two are easy to make.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDaylightSavings(int dwMachineNumber, int dwStartMonth, int dwStartDay, int dwStartYear, int dwAmount, int dwEndMonth, int dwEndDay, int dwEndYear);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetGeneralLogDataFunc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogDataFunc(int dwMachineNumber);

        /// <summary>
        /// Extends the GetGeneralLogData fields with four trailing ref ints: function key, result,
        /// input data and decimal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogDataFunc(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwFuncKey, ref int dwResult, ref int dwInputData, ref int dwDecimal);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetAllGLogDataFunc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllGLogDataFunc(int dwMachineNumber);

        /// <summary>
        /// Same field list as GetGeneralLogDataFunc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllGLogDataFunc(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwFuncKey, ref int dwResult, ref int dwInputData, ref int dwDecimal);

        /// <summary>
        /// A single int flag goes by value; as elsewhere, flags are ints rather than managed bools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EnableFuncKey(int dwMachineNumber, int dwFuncFlag);

        /// <summary>
        /// Takes explicit year, month, day, hour, minute and second, unlike SetDeviceTime, which
        /// takes no time fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDeviceTimeEx(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond);

        /// <summary>
        /// Same ref-int pair as GetBellTime under a different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBellTime20(int dwMachineNumber, ref int dwValue, ref int dwBellInfo);

        /// <summary>
        /// Same mix as SetBellTime: dwValue goes by value while dwBellInfo is a ref int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetBellTime20(int dwMachineNumber, int dwValue, ref int dwBellInfo);

        /// <summary>
        /// Takes no machine number: it splits one int datetime into six ref ints. Its inverse is
        /// DWDatetimeEncode, which takes the same six fields in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DWDatetimeDecode(int dwDatetime, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);

        /// <summary>
        /// The inverse of DWDatetimeDecode. The six fields go in by value and the packed value
        /// comes back through dwDatetime, so decoding an encoded value should give back the same
        /// six fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DWDatetimeEncode(int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond, ref int dwDatetime);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetAllUserRestDataEmbed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllUserRestDataEmbed(int dwMachineNumber);

        /// <summary>
        /// Five ref ints come first, and the user name comes last as a by-reference VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllUserRestDataEmbed(int dwMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwHolidayDays, ref int dwType, ref int dwWorkNum, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetAllUserMonthDataEmbed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllUserMonthDataEmbed(int dwMachineNumber);

        /// <summary>
        /// Returns nineteen ints and a name VARIANT. After the totals come eight holiday-day fields
        /// numbered 0 to 7, which must stay in that order, then the work number and the user name
        /// last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllUserMonthDataEmbed(int dwMachineNumber, ref int dwEnrollNumber, ref int dwWorkDay, ref int dwLateCount, ref int dwLastCount, ref int dwWorkCount, ref int dwDoWorkCount, ref int dwRestCount, ref int dwHolidayCount, ref int dwWorkCountMust, ref int dwWorkCountAbsence, ref int dwHolidayDays0, ref int dwHolidayDays1, ref int dwHolidayDays2, ref int dwHolidayDays3, ref int dwHolidayDays4, ref int dwHolidayDays5, ref int dwHolidayDays6, ref int dwHolidayDays7, ref int dwWorkNum, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Returns a verify mode through a ref int for one enroll number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPersonVerify(int dwMachineNumber, int dwEnrollNumber, ref int VerifyMode);

        /// <summary>
        /// Writes the verify mode by value for one enroll number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPersonVerify(int dwMachineNumber, int dwEnrollNumber, int VerifyMode);

        /// <summary>
        /// The rule text comes back as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAtdRule(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszAtdRule);

        /// <summary>
        /// Same argument order as GetUserName, with DeviceKind first, and the string as a
        /// by-reference VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserStr);

        /// <summary>
        /// Same argument order as SetUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserStr);

        /// <summary>
        /// Same ref BSTR output pattern as GetAtdRule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAtdHoliday(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszAtdHoliday);

        /// <summary>
        /// Takes no machine number. The source is a file name passed as a by-reference VARIANT, and
        /// a count-like value comes back in dwDataNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LoadUDiskData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszFileName, ref int dwDataNumber);

        /// <summary>
        /// The only member whose machine number is itself a ref output, so each record reports
        /// which machine it belongs to instead of the caller choosing one. The seconds field and a
        /// name VARIANT come last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUDiskGLogData(ref int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Both the old and new file names are by-reference VARIANTs; ConvertUDiskGFileStr is the
        /// BSTR form of the same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertUDiskGFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszOldFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszNewFileName);

        /// <summary>
        /// Same layout as ConvertUDiskGFile; the Str variant takes BSTRs instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertUDiskSFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszOldFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszNewFileName);

        /// <summary>
        /// Two key values come back as by-reference VARIANTs, followed by sector, block, start
        /// position, data length and key selector as ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetICSector(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszKeyA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszKeyB, ref int dwSectNo, ref int dwBlockNo, ref int dwStartPos, ref int dwDatalen, ref int dwSelKey);

        /// <summary>
        /// Same layout as GetICSector, with the five position and selector ints passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetICSector(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszKeyA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszKeyB, int dwSectNo, int dwBlockNo, int dwStartPos, int dwDatalen, int dwSelKey);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetGeneralLogDataIC.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogDataIC(int dwMachineNumber);

        /// <summary>
        /// The user number comes back as a VARIANT object rather than an int, and there are no
        /// machine-number outputs in the record.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogDataIC(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserNo, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// A card number comes back as a by-reference VARIANT together with the privilege, and the
        /// key is the enroll number alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetEnrollCard(int dwMachineNumber, int dwEnrollNumber, ref int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszCardNo);

        /// <summary>
        /// Takes the same fields as GetEnrollCard, with the privilege passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetEnrollCard(int dwMachineNumber, int dwEnrollNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszCardNo);

        /// <summary>
        /// BSTR form of GetEnrollData. The password comes back as a string instead of an int, so
        /// the two members do not share password handling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetEnrollDataStr(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, ref int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszEnrollData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// BSTR form of SetEnrollData; both the data and the password are by-reference strings,
        /// even for this write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetEnrollDataStr(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszEnrollData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// BSTR form of GetUserName, with the same argument order, so callers get a string back
        /// without unwrapping a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserNameStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName);

        /// <summary>
        /// BSTR form of SetUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserNameStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName);

        /// <summary>
        /// BSTR form of GetUserLongName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserLongNameStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName);

        /// <summary>
        /// BSTR form of SetUserLongName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserLongNameStr(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName);

        /// <summary>
        /// BSTR form of ConvertUDiskGFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertUDiskGFileStr([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszOldFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszNewFileName);

        /// <summary>
        /// BSTR form of ConvertUDiskSFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ConvertUDiskSFileStr([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszOldFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszNewFileName);

        /// <summary>
        /// Returns gender and print flags as ref ints, then the name and department as ref BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserNameDeptStr(int dwMachineNumber, int dwEnrollNumber, ref int dwGender, ref int dwPrint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserDept);

        /// <summary>
        /// Same layout as GetUserNameDeptStr, with the two flags passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserNameDeptStr(int dwMachineNumber, int dwEnrollNumber, int dwGender, int dwPrint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszUserDept);

        /// <summary>
        /// String form of GetBellTime20: the bell info is a ref BSTR instead of a ref int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBellTime20Str(int dwMachineNumber, ref int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// String form of SetBellTime20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetBellTime20Str(int dwMachineNumber, int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// String form of GetBellTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBellTimeStr(int dwMachineNumber, ref int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// String form of SetBellTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetBellTimeStr(int dwMachineNumber, int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// Takes a dwClearImages input, returns the enroll data as a by-reference VARIANT and three
        /// image values as ref ints, and reports an error code through dwError alongside the bool
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FpEnroll(int dwMachineNumber, int dwEnrollNumber, int dwClearImages, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, ref int pImage1, ref int pImage2, ref int pImage3, ref int dwError);

        /// <summary>
        /// dwImageNumber picks which image to read, and the result comes back through the ref int
        /// pImage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FpGet500dpiImage(int dwMachineNumber, int dwImageNumber, ref int pImage);

        /// <summary>
        /// String form of FpEnroll: the data and the three images are ref BSTRs, and dwError stays
        /// an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FpEnrollStr(int dwMachineNumber, int dwEnrollNumber, int dwClearImages, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszEnrollData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszImage1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszImage2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszImage3, ref int dwError);

        /// <summary>
        /// Reads one message by number as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPublicMessageStr(int dwMachineNumber, int dwMessageNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszMessage);

        /// <summary>
        /// Writes one message by number from a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPublicMessageStr(int dwMachineNumber, int dwMessageNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszMessage);

        /// <summary>
        /// Returns a minute-resolution timestamp and the message text for one enroll number and
        /// message number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPersonMessageStr(int dwMachineNumber, int dwEnrollNumber, int dwMessageNo, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszMessage);

        /// <summary>
        /// Same layout as GetPersonMessageStr, with the timestamp passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPersonMessageStr(int dwMachineNumber, int dwEnrollNumber, int dwMessageNo, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszMessage);

        /// <summary>
        /// Same fields as GetGeneralLogData plus a trailing dwSecond.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogDataEx(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);

        /// <summary>
        /// Same fields as GetAllGLogData plus a trailing dwSecond.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllGLogDataEx(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);

        /// <summary>
        /// Same layout as SetEnrollDataStr, but lpszFileName stands where the enroll data string
        /// was, so the data source is named by a path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetEnrollDataFromFileStr(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// Same layout as GetEnrollDataStr, with lpszFileName in the data position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetEnrollDataToFileStr(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, ref int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// dwCustomNo is an input, and the result comes back as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSystemNo(int dwMachineNumber, int dwCustomNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszSystemNo);

        /// <summary>
        /// Takes only a machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DelAllPersonMessage(int dwMachineNumber);

        /// <summary>
        /// Takes only a machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DelAllPublicMessage(int dwMachineNumber);

        /// <summary>
        /// Takes separate write and read wait values and no machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUsbWait(int WriteWait, int ReadWait);

        /// <summary>
        /// Void, with a single int and no machine number, so no result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUsbRange(int Range);

        /// <summary>
        /// Same one-int Read shape as ReadAllGLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllGLogDataARM9(int dwMachineNumber);

        /// <summary>
        /// Same one-int Read shape as ReadGeneralLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogDataARM9(int dwMachineNumber);

        /// <summary>
        /// Same one-int Read shape as ReadAllSLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllSLogDataARM9(int dwMachineNumber);

        /// <summary>
        /// Same one-int Read shape as ReadSuperLogData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadSuperLogDataARM9(int dwMachineNumber);

        /// <summary>
        /// Takes a machine number, an E machine number and a file path as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadRegFile(int dwMachineNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszFileName);

        /// <summary>
        /// Takes a machine number and a file path. WriteRegInfo and WriteRegEnd take neither, so
        /// they cannot name a file or device through their own arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartWriteRegFile(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszRegFile);

        /// <summary>
        /// Its arguments name no machine and no file, so where each record goes is decided outside
        /// this call. Per record it takes enroll number, backup number and privilege, then the data
        /// and password as ref BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteRegInfo(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszEnrollData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// Takes no arguments and returns only a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteRegEnd();

        /// <summary>
        /// Same one-int Read shape; paired by name with GetDrGeneralLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadDrGeneralLogDataCode(int dwMachineNumber);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetGeneralLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogDataCode(int dwMachineNumber);

        /// <summary>
        /// Same fields as GetDrGeneralLogData plus a trailing dwCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrGeneralLogDataCode(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent, ref int dwCode);

        /// <summary>
        /// Same fields as GetGeneralLogData plus a trailing dwCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogDataCode(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwCode);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetDrAllGLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadDrAllGLogDataCode(int dwMachineNumber);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetAllGLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllGLogDataCode(int dwMachineNumber);

        /// <summary>
        /// Same field list as GetDrGeneralLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrAllGLogDataCode(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwEvent, ref int dwCode);

        /// <summary>
        /// Same field list as GetGeneralLogDataCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllGLogDataCode(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwCode);

        /// <summary>
        /// String form of GetPassTime: the info is a ref BSTR instead of a ref int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPassTimeStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassInfo);

        /// <summary>
        /// String form of SetPassTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPassTimeStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassInfo);

        /// <summary>
        /// String form of GetGroupTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGroupTimeStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszGroupTime);

        /// <summary>
        /// String form of SetGroupTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetGroupTimeStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszGroupTime);

        /// <summary>
        /// String form of GetTimeZone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTimeZoneStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszTimeZone);

        /// <summary>
        /// String form of SetTimeZone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetTimeZoneStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszTimeZone);

        /// <summary>
        /// Takes a port number rather than a machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartListen(int dwPort);

        /// <summary>
        /// Takes the same port argument as StartListen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EndListen(int dwPort);

        /// <summary>
        /// Takes a machine ID as its only argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ListenOn(int dwMachineID);

        /// <summary>
        /// dwExtFunc chooses the operation, and its parameters travel in a ref int and a ref BSTR,
        /// both of which the call may rewrite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Sb3ktSpecific(int dwMachineNumber, int dwExtFunc, ref int dwExtParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszExtParam);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetUserInfoList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadUserInfoList(int dwMachineNumber);

        /// <summary>
        /// Returns an enroll ID and a lock value through ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserInfoList(int dwMachineNumber, ref int dwEnrollID, ref int dwEnLock);

        /// <summary>
        /// Takes an enroll ID and a status by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SendUserInfoList(int dwMachineNumber, int dwEnrollID, int dwStatus);

        /// <summary>
        /// Same arguments as SendUserInfoList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DeleteUserInfoList(int dwMachineNumber, int dwEnrollID, int dwStatus);

        /// <summary>
        /// Sends one int value by value for the addressed machine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSuperManagerPassword(int dwMachineNumber, int dwPassWord);

        /// <summary>
        /// Both time strings are ref BSTRs, so each may be read and replaced by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadLogStart2EndTime(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StartTimeStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string EndTimeStr);

        /// <summary>
        /// Same ref BSTR shape as GetPassTimeStr under a different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPassTimeStr850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassInfo);

        /// <summary>
        /// Same ref BSTR shape as SetPassTimeStr under a different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPassTimeStr850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassInfo);

        /// <summary>
        /// Unlike SetUserNameStr there is no DeviceKind or E machine number; only a machine number
        /// and enroll ID come before the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(195)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserNameStr850(int dwMachineNumber, int dwEnrollID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NameStr);

        /// <summary>
        /// Same key as SetUserNameStr850, with the name returned as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserNameStr850(int dwMachineNumber, int dwEnrollID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NameStr);

        /// <summary>
        /// Returns seven lock-related ints through ref parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLockInfo850(int dwMachineNumber, ref int dwOpenDelay, ref int dwOpenOverTimeAlarm, ref int dwOpenIllegalAlarm, ref int dwbyThreatWarn, ref int dwbyThreatAct, ref int dwbyWgFormat, ref int dwbyWgOutType);

        /// <summary>
        /// Same seven fields as GetLockInfo850, in order, passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetLockInfo850(int dwMachineNumber, int dwOpenDelay, int dwOpenOverTimeAlarm, int dwOpenIllegalAlarm, int dwbyThreatWarn, int dwbyThreatAct, int dwbyWgFormat, int dwbyWgOutType);

        /// <summary>
        /// Same ref BSTR shape as GetGroupTimeStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGroupTimeStr850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszGroupTime);

        /// <summary>
        /// Same ref BSTR shape as SetGroupTimeStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetGroupTimeStr850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszGroupTime);

        /// <summary>
        /// Takes ten ints after the enroll ID, then start and end strings as ref BSTRs;
        /// GetUserCtrlInfo850 lists the same fields in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserCtrlInfo850(int dwMachineNumber, int dwEnrollID, int dwUserType, int dwPassTimeType, int dwVerifyType, int dwUserGroup, int dwPassTime1, int dwPassTime2, int dwPassTime3, int dwVerify, int dwValidData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StartDataSecStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string EndDataSecStr);

        /// <summary>
        /// Same fields as SetUserCtrlInfo850, all returned through ref parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserCtrlInfo850(int dwMachineNumber, int dwEnrollID, ref int dwUserType, ref int dwPassTimeType, ref int dwVerifyType, ref int dwUserGroup, ref int dwPassTime1, ref int dwPassTime2, ref int dwPassTime3, ref int dwVerify, ref int dwValidData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StartDataSecStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string EndDataSecStr);

        /// <summary>
        /// Returns four ints, F1 to F4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSoftKey850(int dwMachineNumber, ref int dwValueF1, ref int dwValueF2, ref int dwValueF3, ref int dwValueF4);

        /// <summary>
        /// Takes four ints, F1 to F4, by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSoftKey850(int dwMachineNumber, int dwValueF1, int dwValueF2, int dwValueF3, int dwValueF4);

        /// <summary>
        /// Takes a file path as a ref BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetLogo850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FilePathStr);

        /// <summary>
        /// Adds seconds, event and door status after the GetGeneralLogData fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrGeneralLogData850(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent, ref int dwDoorStatus);

        /// <summary>
        /// Takes machine, enroll and backup numbers, with no E machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartEnrollFingerMF10(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber);

        /// <summary>
        /// Returns three ints through ref parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLockInfoMF10(int dwMachineNumber, ref int dwOpenDoorDelay, ref int dwWgOutFormat, ref int dwWgOutType);

        /// <summary>
        /// Takes the three fields of GetLockInfoMF10 by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetLockInfoMF10(int dwMachineNumber, int dwOpenDoorDelay, int dwWgOutFormat, int dwWgOutType);

        /// <summary>
        /// Returns a current machine number, a baud rate, two address strings, then port, password
        /// and two use flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetCommInfoMF10(int dwMachineNumber, ref int dwCurMachineNumber, ref int dwBaudrate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IPAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DefaultGateway, ref int dwPort, ref int dwPassWord, ref int dwUseRs485, ref int dwUseEtherNet);

        /// <summary>
        /// The second argument is a new machine number passed by value, in the place of the current
        /// number that GetCommInfoMF10 returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetCommInfoMF10(int dwMachineNumber, int dwNewMachineNumber, int dwBaudrate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IPAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DefaultGateway, int dwPort, int dwPassWord, int dwUseRs485, int dwUseEtherNet);

        /// <summary>
        /// Both the model name and the firmware path are ref BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateFirmware(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DeviceModel, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FirmwareFilePath);

        /// <summary>
        /// Same shape as GetBellTime20Str.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBellTime20Str850(int dwMachineNumber, ref int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// Same shape as SetBellTime20Str.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetBellTime20Str850(int dwMachineNumber, int dwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszBellInfo);

        /// <summary>
        /// Takes no arguments; StopWatch850 is its named counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartWatch850();

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StopWatch850();

        /// <summary>
        /// Takes the same address, port and password arguments as SetIPAddress, preceded by a
        /// machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddOneDeviceWatch850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszIPAddress, int dwPortNumber, int dwPassWord);

        /// <summary>
        /// Takes only the machine number that was passed to AddOneDeviceWatch850.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DelOneDeviceWatch850(int dwMachineNumber);

        /// <summary>
        /// Same signature as ReadRegFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadRegFile_F10(int dwMachineNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszFileName);

        /// <summary>
        /// Same signature as StartWriteRegFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartWriteRegFile_F10(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszRegFile);

        /// <summary>
        /// Same no-argument shape as WriteRegEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteRegEnd_F10();

        /// <summary>
        /// Same file-path shape as SetLogo850.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetMainUI850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FilePathStr);

        /// <summary>
        /// IDorCode is an input, while EnrollID and UserCode are both ref, so either may be filled
        /// in by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserCodeStr(int dwMachineNumber, int IDorCode, ref int EnrollID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string UserCode);

        /// <summary>
        /// Takes an enroll ID and a code string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserCodeStr(int dwMachineNumber, int EnrollID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string UserCode);

        /// <summary>
        /// Adds an ErrorCode ref int beside the bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetLegalUserCodeStr(int dwMachineNumber, int EnrollID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string UserCode, ref int ErrorCode);

        /// <summary>
        /// Reports an ErrorCode through a ref int, with no code string argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DelLegalUserCodeStr(int dwMachineNumber, int EnrollID, ref int ErrorCode);

        /// <summary>
        /// Same one-int Read shape; paired by name with GetLogDataDepOrJobID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadLogDataDepOrJobID(int dwMachineNumber);

        /// <summary>
        /// Puts verify type and verify mode before a ref BSTR ID, followed by a timestamp down to
        /// the second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogDataDepOrJobID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyType, ref int dwVerifyMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DepOrJobID, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);

        /// <summary>
        /// Unlike SetDaylightSavings this takes an enable flag, and month, Sunday and hour for
        /// start and end, with no years.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDST(int dwMachineNumber, int dwEnable, int dwStartMonth, int dwStartSunday, int dwStartHour, int dwEndMonth, int dwEndSunday, int dwEndHour);

        /// <summary>
        /// Same fields as SetDST, in order, returned through ref ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDST(int dwMachineNumber, ref int dwEnable, ref int dwStartMonth, ref int dwStartSunday, ref int dwStartHour, ref int dwEndMonth, ref int dwEndSunday, ref int dwEndHour);

        /// <summary>
        /// Takes the address as four separate ints instead of SetIPAddress's string, followed by
        /// port and password.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetIntIPAddress(int IP1, int IP2, int IP3, int IP4, int dwPortNumber, int dwPassWord);

        /// <summary>
        /// The string goes by value, not ref, so the caller can pass a literal and the call cannot
        /// hand back a changed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetScreenShowStr(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszShowStr);

        /// <summary>
        /// A single int with no machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetCommPassword(int dwPassWord);

        /// <summary>
        /// Same fields as GetDrAllGLogDataCode plus dwSecond, placed before dwEvent and dwCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDrAllGLogDataCodeEx(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent, ref int dwCode);

        /// <summary>
        /// Returns a department string and a work-time int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserInfoTC2000(int dwMachineNumber, int dwEnrollNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszDeptName, ref int dwUserWorkTime);

        /// <summary>
        /// Same fields as GetUserInfoTC2000, with the work time passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserInfoTC2000(int dwMachineNumber, int dwEnrollNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszDeptName, int dwUserWorkTime);

        /// <summary>
        /// Returns its code as the int result instead of through a ref, and takes a machine number,
        /// unlike GetLastError.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLastErrorJS(int dwMachineNumber);

        /// <summary>
        /// The address string goes by value, unlike SetIPAddress, so a literal can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetIPAddressJS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszIPAddress, int dwPortNumber, int dwPassWord);

        /// <summary>
        /// The only member that returns a BSTR; the return attribute marshals the result as a
        /// managed string. dwOperType picks the operation and Param carries its input as a by-value
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceOperateJS(int dwMachineNumber, int dwOperType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param);

        /// <summary>
        /// Same signature as OpenCommPort.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenCommPortEx(int dwMachineNumber);

        /// <summary>
        /// Same signature as GetUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUserName2900(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Same signature as SetUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUserName2900(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpszUserName);

        /// <summary>
        /// Same one-int Read shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadGeneralLogData2900(int dwMachineNumber);

        /// <summary>
        /// Same fields as GetGeneralLogDataEx plus a trailing dwEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetGeneralLogData2900(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent);

        /// <summary>
        /// Same one-int Read shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadAllGLogData2900(int dwMachineNumber);

        /// <summary>
        /// Same field list as GetGeneralLogData2900.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAllGLogData2900(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwEvent);

        /// <summary>
        /// Returns three ref BSTRs: a start date-time, a lunch time and a rest time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPersonalTimeInfo(int dwMachineNumber, int dwEnrollNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StartDateTimeStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LunchTimeStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RestTimeStr);

        /// <summary>
        /// Same three strings as GetPersonalTimeInfo, still passed by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPersonalTimeInfo(int dwMachineNumber, int dwEnrollNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StartDateTimeStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LunchTimeStr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RestTimeStr);

        /// <summary>
        /// Returns one mode int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(249)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDeviceMode(int dwMachineNumber, ref int dwMode);

        /// <summary>
        /// Writes one mode int by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDeviceMode(int dwMachineNumber, int dwMode);

        /// <summary>
        /// Same signature as ReadRegFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(251)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadRegFileNew850(int dwMachineNumber, int dwEMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszFileName);

        /// <summary>
        /// Same signature as StartWriteRegFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(252)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartWriteRegFileNew850(int dwMachineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszRegFile);

        /// <summary>
        /// Same per-record arguments as WriteRegInfo, with no machine or file named.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteRegInfoNew850(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszEnrollData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszPassWord);

        /// <summary>
        /// Takes no arguments, like WriteRegEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteRegEndNew850();

        /// <summary>
        /// Takes a Step input, returns an image value through a ref int, and a file path as a ref
        /// BSTR; it has no machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(255)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Capture(int Step, ref int ImageBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ImageFilePath);

        /// <summary>
        /// The first argument is a file name, not a machine number, and the settings come back
        /// through ref ints and BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUDeviceInfoMF10([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFileName, ref int WgFormat, ref int Baudrate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IPAddress, ref int PortNum, ref int CommPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SubnetMask, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DefaultGateway, ref int IDLen, ref int SupPwd, ref int IntimidatePwd);

        /// <summary>
        /// Same fields as GetUDeviceInfoMF10, with the ints passed by value and the file name and
        /// address strings still passed by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetUDeviceInfoMF10([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFileName, int WgFormat, int Baudrate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IPAddress, int PortNum, int CommPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SubnetMask, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DefaultGateway, int IDLen, int SupPwd, int IntimidatePwd);

        /// <summary>
        /// Negative DispIds are reserved for standard OLE automation members, so this one does not
        /// follow the server's positive numbering above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
