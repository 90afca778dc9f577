/*
 * Bridges events raised by a COM control to .NET delegates through the connection-point protocol.
 * The provider finds the control's connection point for one outgoing event interface only when a
 * handler is first added. Each add_ call creates a new sink helper, advises it on that point and
 * keeps it, with its cookie, in a shared list. When the control fires an event, it calls that
 * method on every advised sink, and each helper forwards only to the one delegate it was given.
 * Each remove_ call unadvises the first helper holding an equal delegate, and removing the last
 * listed helper releases the connection point so the next add starts over.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace SB100PCLib
{
	/// <summary>
	/// ClassInterfaceType.None gives COM no class interface for the sink, so the control reaches it
	/// only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSB100PCEvents_SinkHelper : _DSB100PCEvents
	{
		/// <summary>
		/// Cookie returned by Advise, which the remove_ methods pass to Unadvise to detach this
		/// exact sink; it stays zero until an add_ method assigns it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each add_ method sets only its own one of these eight delegate fields on a helper, so
		/// the other seven stay null and their event methods do nothing for that helper.
		/// </summary>
		public _DSB100PCEvents_FpEnrollingEventHandler m_FpEnrollingDelegate;
		public _DSB100PCEvents_RegFileReadingEventHandler m_RegFileReadingDelegate;
		public _DSB100PCEvents_ConnectedEventHandler m_ConnectedDelegate;
		public _DSB100PCEvents_GetLogEventHandler m_GetLogDelegate;
		public _DSB100PCEvents_OnRecvSb3ktSpecUdpEventEventHandler m_OnRecvSb3ktSpecUdpEventDelegate;
		public _DSB100PCEvents_EnrollFingerEventMF10EventHandler m_EnrollFingerEventMF10Delegate;
		public _DSB100PCEvents_GetWatchLogEventHandler m_GetWatchLogDelegate;
		public _DSB100PCEvents_WatchErrorCode850EventHandler m_WatchErrorCode850Delegate;

		/// <summary>
		/// The event methods below share one rule: pass the arguments unchanged to the matching
		/// delegate if it is set, else return without effect.
		/// </summary>
		public void FpEnrolling(
			[ In, Out, MarshalAs(UnmanagedType.U2)] short Step,
			[ In, Out, MarshalAs(UnmanagedType.U2)] short Value)
		{
			// Null here means this helper was advised for a different event, or its delegate has
			// not been stored yet.
			if(m_FpEnrollingDelegate != null)
				m_FpEnrollingDelegate(Step,Value);
		}

		/// <summary>
		/// lpszEnrollData and lpszPassWord are passed by reference, so a handler's changes to them go
		/// back to the control.
		/// </summary>
		public void RegFileReading(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwEnrollNumber,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwBackupNumber,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMachinePrivilege,
			[ In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszEnrollData,
			[ In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszPassWord)
		{
			if(m_RegFileReadingDelegate != null)
				m_RegFileReadingDelegate(dwEnrollNumber,dwBackupNumber,dwMachinePrivilege,ref lpszEnrollData,ref lpszPassWord);
		}

		public void Connected(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwConnected,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwIP,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwPort,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMachineID)
		{
			if(m_ConnectedDelegate != null)
				m_ConnectedDelegate(dwConnected,dwIP,dwPort,dwMachineID);
		}

		/// <summary>
		/// The ten values are forwarded in the order received; nothing here checks them or combines
		/// them into a date.
		/// </summary>
		public void GetLog(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMachineID,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwEnrollNum,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwYear,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMonth,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwDay,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwHour,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMinute,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwSecond,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMode,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwInOrOut)
		{
			if(m_GetLogDelegate != null)
				m_GetLogDelegate(dwMachineID,dwEnrollNum,dwYear,dwMonth,dwDay,dwHour,dwMinute,dwSecond,dwMode,dwInOrOut);
		}

		/// <summary>
		/// lpszSrcIp and evData are passed by reference, so a handler's changes to them go back to
		/// the control.
		/// </summary>
		public void OnRecvSb3ktSpecUdpEvent(
			[ In, Out, MarshalAs(UnmanagedType.BStr)] ref string lpszSrcIp,
			[ In, Out, MarshalAs(UnmanagedType.I4)] ref int evData)
		{
			if(m_OnRecvSb3ktSpecUdpEventDelegate != null)
				m_OnRecvSb3ktSpecUdpEventDelegate(ref lpszSrcIp,ref evData);
		}

		public void EnrollFingerEventMF10(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int Step)
		{
			if(m_EnrollFingerEventMF10Delegate != null)
				m_EnrollFingerEventMF10Delegate(Step);
		}

		/// <summary>
		/// Same forwarding as GetLog but with eleven values, the last three being verify mode,
		/// event and door status.
		/// </summary>
		public void GetWatchLog(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMachineID,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwEnrollNum,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwYear,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMonth,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwDay,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwHour,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMinute,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwSecond,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwVerifyMode,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwEvent,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwDoorStatus)
		{
			if(m_GetWatchLogDelegate != null)
				m_GetWatchLogDelegate(dwMachineID,dwEnrollNum,dwYear,dwMonth,dwDay,dwHour,dwMinute,dwSecond,dwVerifyMode,dwEvent,dwDoorStatus);
		}

		public void WatchErrorCode850(
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwMachineID,
			[ In, Out, MarshalAs(UnmanagedType.I4)] int dwErrorCode)
		{
			if(m_WatchErrorCode850Delegate != null)
				m_WatchErrorCode850Delegate(dwMachineID,dwErrorCode);
		}

		/// <summary>
		/// Internal, so outside code cannot create helpers; the assignments repeat the field
		/// defaults, and the add_ method fills in the cookie and one delegate after Advise.
		/// </summary>
		internal _DSB100PCEvents_SinkHelper()
		{
			m_dwCookie			= 0;
			m_FpEnrollingDelegate = null;
			m_RegFileReadingDelegate = null;
			m_ConnectedDelegate = null;
			m_GetLogDelegate = null;
			m_OnRecvSb3ktSpecUdpEventDelegate = null;
			m_EnrollFingerEventMF10Delegate = null;
			m_GetWatchLogDelegate = null;
			m_WatchErrorCode850Delegate = null;
		}
	}

	internal sealed partial class _DSB100PCEvents_EventProvider :
		_DSB100PCEvents_Event,
		IDisposable
	{
		/// <summary>
		/// Set once by the constructor and reused by Init every time the connection point must be
		/// looked up again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds every currently advised helper for all eight events together; it is null before
		/// the first add and again after the last remove, which the remove_ methods treat as
		/// nothing to detach.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and after the last helper is removed; the add_ methods test it
		/// to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty helper list, so the two fields are
		/// always rebuilt together.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the outgoing event interface, built from its 16-byte binary form; it
			// must match an interface the control's container serves.
			Guid IID__DSB100PCEvents = new Guid(new byte[] { 0x39,0x57,0x91,0x00,0x66,0x7d,0x18,0x4f,0x91,0xbf,0xa0,0xbb,0x0c,0xb7,0xbc,0x4d });
			// If the container has no such connection point, the call fails and the marshaller
			// raises an exception, leaving both fields unchanged.
			m_ConnectionPointContainer.FindConnectionPoint(ref IID__DSB100PCEvents,
				out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every call advises a separate helper, even for a delegate already added, so adding the
		/// same handler twice creates two subscriptions and it runs twice per event.
		/// </summary>
		public void add_FpEnrolling(_DSB100PCEvents_FpEnrollingEventHandler Handler)
		{
			// Locking the provider itself serializes adds and removes across threads on the shared
			// list and connection point.
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				// If Advise throws, the helper is never added to the list, so no remove_ call will
				// try to unadvise it.
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				// An event delivered between Advise and the next line would find the delegate
				// still null and be skipped.
				helper.m_dwCookie = cookie;
				helper.m_FpEnrollingDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Detaches only the first helper whose delegate equals Handler; delegate equality compares
		/// target and method, so a new delegate for the same method on the same object still
		/// matches, and an unknown handler is ignored.
		/// </summary>
		public void remove_FpEnrolling(_DSB100PCEvents_FpEnrollingEventHandler Handler)
		{
			lock(this)
			{
				// No handler is currently added, so there is nothing to unadvise.
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				// count is read before the removal below. Example: with two handlers added,
				// removing one sees count 2, breaks and keeps the connection point; removing the
				// other sees count 1 and tears everything down.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_FpEnrollingDelegate != null) && (helper.m_FpEnrollingDelegate.Equals(Handler)))
					{
						// Removal and break happen in the same pass, so the indexes shifted by
						// RemoveAt are never read.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Helpers for all eight events share one list, so the connection point
						// stays open while any event still has a handler, not just this one.
						if(count > 1)
						{
							break;
						}
						else
						{
							// Last listed helper gone: releases the runtime's reference to the
							// connection-point COM object.
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						// Clearing both fields returns the provider to its unstarted state, so the
						// next add_ call for any event runs Init again.
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling, storing the handler in the helper's RegFileReading slot.
		/// </summary>
		public void add_RegFileReading(_DSB100PCEvents_RegFileReadingEventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_RegFileReadingDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Helpers advised through another add_ method have this field null and are skipped, so
		/// only RegFileReading subscriptions can be removed here.
		/// </summary>
		public void remove_RegFileReading(_DSB100PCEvents_RegFileReadingEventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_RegFileReadingDelegate != null) && (helper.m_RegFileReadingDelegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling; each added Connected handler gets its own cookie.
		/// </summary>
		public void add_Connected(_DSB100PCEvents_ConnectedEventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ConnectedDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// As in remove_FpEnrolling, the teardown branch runs only when the removed helper was the
		/// last one listed for any event.
		/// </summary>
		public void remove_Connected(_DSB100PCEvents_ConnectedEventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_ConnectedDelegate != null) && (helper.m_ConnectedDelegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling for the GetLog slot.
		/// </summary>
		public void add_GetLog(_DSB100PCEvents_GetLogEventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetLogDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only the first GetLog helper with an equal delegate is removed per call; a handler added
		/// twice needs two calls.
		/// </summary>
		public void remove_GetLog(_DSB100PCEvents_GetLogEventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_GetLogDelegate != null) && (helper.m_GetLogDelegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The handler stored here receives the source IP and event data by reference, as the
		/// helper's method passes them on.
		/// </summary>
		public void add_OnRecvSb3ktSpecUdpEvent(_DSB100PCEvents_OnRecvSb3ktSpecUdpEventEventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnRecvSb3ktSpecUdpEventDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and teardown as remove_FpEnrolling, matching on the OnRecvSb3ktSpecUdpEvent
		/// slot.
		/// </summary>
		public void remove_OnRecvSb3ktSpecUdpEvent(_DSB100PCEvents_OnRecvSb3ktSpecUdpEventEventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_OnRecvSb3ktSpecUdpEventDelegate != null) && (helper.m_OnRecvSb3ktSpecUdpEventDelegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling for the EnrollFingerEventMF10 slot.
		/// </summary>
		public void add_EnrollFingerEventMF10(_DSB100PCEvents_EnrollFingerEventMF10EventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_EnrollFingerEventMF10Delegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and teardown as remove_FpEnrolling, matching on the EnrollFingerEventMF10
		/// slot.
		/// </summary>
		public void remove_EnrollFingerEventMF10(_DSB100PCEvents_EnrollFingerEventMF10EventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_EnrollFingerEventMF10Delegate != null) && (helper.m_EnrollFingerEventMF10Delegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling for the GetWatchLog slot.
		/// </summary>
		public void add_GetWatchLog(_DSB100PCEvents_GetWatchLogEventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetWatchLogDelegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and teardown as remove_FpEnrolling, matching on the GetWatchLog slot.
		/// </summary>
		public void remove_GetWatchLog(_DSB100PCEvents_GetWatchLogEventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_GetWatchLogDelegate != null) && (helper.m_GetWatchLogDelegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_FpEnrolling for the WatchErrorCode850 slot.
		/// </summary>
		public void add_WatchErrorCode850(_DSB100PCEvents_WatchErrorCode850EventHandler Handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSB100PCEvents_SinkHelper helper = new _DSB100PCEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_WatchErrorCode850Delegate = Handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and teardown as remove_FpEnrolling, matching on the WatchErrorCode850 slot.
		/// </summary>
		public void remove_WatchErrorCode850(_DSB100PCEvents_WatchErrorCode850EventHandler Handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0;index < count;index++)
				{
					_DSB100PCEvents_SinkHelper helper = (_DSB100PCEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((helper.m_WatchErrorCode850Delegate != null) && (helper.m_WatchErrorCode850Delegate.Equals(Handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count > 1)
						{
							break;
						}
						else
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
						}
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; the connection-point lookup waits for the first add_ call.
		/// </summary>
		public _DSB100PCEvents_EventProvider(object container)
		{
			// The cast asks the COM object for IConnectionPointContainer and throws
			// InvalidCastException if it does not provide it.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// C# cannot call Finalize directly, so it is found on object and invoked through
			// reflection; invoking a virtual method this way runs the most derived override for
			// this instance.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Finalization has just run, so the garbage collector is told not to run it a second
			// time.
			GC.SuppressFinalize(this);
		}
	}
}
