/*
 * Delegate matching OnRecvSb3ktSpecUdpEvent; both ref parameters are in/out, so handlers can
 * change them.
 */
using System.Runtime.InteropServices;

namespace SB100PCLib
{
    [ComVisible(false)]
    public delegate void _DSB100PCEvents_OnRecvSb3ktSpecUdpEventEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSrcIp, [In, Out] ref int evData);
}
