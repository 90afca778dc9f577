/*
 * Declares a COM dispatch event interface whose single callback passes enrollment identifiers and
 * takes two strings back, plus a matching .NET delegate for subscribing handlers.
 */
namespace CM_INTERFACELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("6324650B-8BAD-4F8D-AB12-05EBAC938C59"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DCM_InterfaceEvents {
        
        /// <summary>
        /// The two ref BSTR parameters are in/out, so values a handler assigns are marshaled back
        /// to the COM caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetEnrollData(int dwEnrollType, int dwEnrollID, int dwUserType, int dwBackupNumber, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData, [MarshalAs(UnmanagedType.BStr)] ref string UserName);
    }
    
    [ComVisible(false)]
    public delegate void _DCM_InterfaceEvents_GetEnrollDataEventHandler(int dwEnrollType, int dwEnrollID, int dwUserType, int dwBackupNumber, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData, [MarshalAs(UnmanagedType.BStr)] ref string UserName);
}
