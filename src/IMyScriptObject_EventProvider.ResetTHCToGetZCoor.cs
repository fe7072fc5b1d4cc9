/*
 * Lets managed code subscribe and unsubscribe handlers for events raised by a COM object through a
 * connection point, with one add/remove pair per event kind. Each add creates a fresh
 * IMyScriptObject_SinkHelper, registers it with m_ConnectionPoint via Advise, stores the returned
 * cookie and the handler on it, and appends it to m_aEventSinkHelpers, calling Init first whenever
 * m_ConnectionPoint is null. Each remove finds the first helper whose delegate field for that kind
 * equals the handler, unadvises it by cookie and drops it. Removing the last helper releases the
 * connection point and nulls both shared fields, so the next add starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Melreren
{
	/// <summary>
	/// Event support class for event IMyScriptObject_Event
	/// </summary>
	internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Unsubscribes a Speak handler. Only helpers whose m_SpeakDelegate is set are compared, so
		/// helpers made for other event kinds are skipped even though they share the same list. At
		/// most one helper is removed per call, so a handler added twice needs two removes.
		/// </summary>
		public void remove_Speak(IMyScriptObject_SpeakEventHandler handler)
		{
			// Locks on the instance itself, the same monitor every add and remove here takes, so
			// list edits and connection-point teardown cannot interleave with another subscription
			// of any kind.
			Monitor.Enter(this);
			try
			{
				// Null here means nothing has been added since construction or since the last full
				// teardown; removing then is a silent no-op rather than an error.
				if(m_aEventSinkHelpers == null)
					return;
				// The count is read once before the loop. The loop never indexes the shortened
				// list because it breaks right after RemoveAt. The same value decides teardown
				// below, and it is the size before removal.
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					// Elements are cast back to the sink helper type, so only helpers may ever be
					// put in this list.
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_SpeakDelegate == null)
						continue;
					// Delegate.Equals compares target and method (and the invocation list for
					// multicast delegates), so a newly built delegate for the same instance method
					// matches the stored one.
					if(sinkHelper.m_SpeakDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// Unadvise gets the cookie Advise returned for this helper, so only this
						// helper's registration ends and other helpers stay connected.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Worked case: with two helpers, count is 2, one is removed and the
						// connection point is kept for the remaining one. With one helper, count
						// is 1, the list is now empty and execution falls through to teardown.
						if(count > 1)
							break;
						// Teardown releases the runtime callable wrapper for the connection point
						// and nulls both fields together: add methods test m_ConnectionPoint and
						// remove methods test m_aEventSinkHelpers, so leaving one set would send
						// the next call down the wrong path.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				// Exit runs in finally, so an exception from Unadvise or ReleaseComObject still
				// frees the lock.
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a ResetTHC handler. Each call makes its own helper and its own
		/// connection-point registration, even if the same handler is already subscribed.
		/// </summary>
		public void add_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Lazy connect: the first add after construction or after a teardown calls Init,
				// and the lines below use both m_ConnectionPoint and m_aEventSinkHelpers, so both
				// must be non-null once Init returns.
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				// Advise hands the helper to the COM source as its event sink and returns a cookie
				// for this registration. If Advise throws, the helper is never added to the list,
				// and the finally block still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				// The cookie is kept on the helper because remove_ResetTHC finds the helper by
				// delegate, not by cookie, and then needs the cookie for Unadvise.
				sinkHelper.m_dwCookie = dwCookie;
				// Only the ResetTHC field is set; every other delegate field on this helper stays
				// null, which is what lets remove methods of other kinds skip it.
				sinkHelper.m_ResetTHCDelegate = handler;
				// The helper is appended only after Advise succeeded, so every listed helper has a
				// live registration with a cookie.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a ResetTHC handler by the same search as remove_Speak, comparing only
		/// m_ResetTHCDelegate.
		/// </summary>
		public void remove_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_ResetTHCDelegate == null)
						continue;
					if(sinkHelper.m_ResetTHCDelegate.Equals(handler))
					{
						// The helper leaves the list before Unadvise runs; if Unadvise throws, the
						// helper is already gone and the exception propagates once the lock is
						// released.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count is the size before removal, not the current Count, so this asks
						// whether any other helper remains. Helpers for unrelated event kinds keep
						// the connection alive.
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetParam handler; the handler's delegate type decides which field on the
		/// new helper receives it.
		/// </summary>
		public void add_GetParam(IMyScriptObject_GetParamEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetParamDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetParam handler. A null handler never matches, because Equals on a
		/// stored non-null delegate returns false for null, so the call ends with no change.
		/// </summary>
		public void remove_GetParam(IMyScriptObject_GetParamEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetParamDelegate == null)
						continue;
					if(sinkHelper.m_GetParamDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Mixed-kind example: the list holds a GetParam helper and a SetParam
						// helper. Removing the GetParam handler sees count 2 and keeps the
						// connection, which the SetParam helper still uses.
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a SetParam handler with the same lock, lazy Init, Advise and append sequence
		/// as the other add methods.
		/// </summary>
		public void add_SetParam(IMyScriptObject_SetParamEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_SetParamDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a SetParam handler. A handler never added, or already removed, matches
		/// nothing, so the loop runs out and the list and connection stay as they were.
		/// </summary>
		public void remove_SetParam(IMyScriptObject_SetParamEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_SetParamDelegate == null)
						continue;
					if(sinkHelper.m_SetParamDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a setobj handler; the new helper carries only m_setobjDelegate.
		/// </summary>
		public void add_setobj(IMyScriptObject_setobjEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_setobjDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a setobj handler. Matching stops at the first helper in list order, which
		/// is the earliest still-registered subscription of that handler.
		/// </summary>
		public void remove_setobj(IMyScriptObject_setobjEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_setobjDelegate == null)
						continue;
					if(sinkHelper.m_setobjDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetCurrentTol handler. Two adds of the same handler produce two helpers
		/// with two different cookies.
		/// </summary>
		public void add_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetCurrentTolDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetCurrentTol handler; with two such duplicate helpers, each remove
		/// unadvises one cookie, and teardown happens only when the last helper in the whole list
		/// goes.
		/// </summary>
		public void remove_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetCurrentTolDelegate == null)
						continue;
					if(sinkHelper.m_GetCurrentTolDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a DoOEMButton handler under the instance lock.
		/// </summary>
		public void add_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DoOEMButtonDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a DoOEMButton handler. The null check on m_DoOEMButtonDelegate comes before
		/// Equals so helpers of other kinds are passed over without a call on a null field.
		/// </summary>
		public void remove_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_DoOEMButtonDelegate == null)
						continue;
					if(sinkHelper.m_DoOEMButtonDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a LoadRun handler. After a full teardown this is where a new connection point
		/// is obtained through Init.
		/// </summary>
		public void add_LoadRun(IMyScriptObject_LoadRunEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_LoadRunDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a LoadRun handler; after teardown, later removes of any kind return at the
		/// null-list check until some add runs again.
		/// </summary>
		public void remove_LoadRun(IMyScriptObject_LoadRunEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_LoadRunDelegate == null)
						continue;
					if(sinkHelper.m_LoadRunDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a DoButton handler; DoButton and DoOEMButton use separate delegate fields, so
		/// their handlers never match each other on remove.
		/// </summary>
		public void add_DoButton(IMyScriptObject_DoButtonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DoButtonDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a DoButton handler, comparing only m_DoButtonDelegate.
		/// </summary>
		public void remove_DoButton(IMyScriptObject_DoButtonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_DoButtonDelegate == null)
						continue;
					if(sinkHelper.m_DoButtonDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetLED handler.
		/// </summary>
		public void add_GetLED(IMyScriptObject_GetLEDEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetLEDDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetLED handler; the search is linear over every helper of every kind, so
		/// its cost grows with the total number of subscriptions.
		/// </summary>
		public void remove_GetLED(IMyScriptObject_GetLEDEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetLEDDelegate == null)
						continue;
					if(sinkHelper.m_GetLEDDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetOEMLed handler, kept apart from GetLED handlers by its own field.
		/// </summary>
		public void add_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetOEMLedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetOEMLed handler.
		/// </summary>
		public void remove_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetOEMLedDelegate == null)
						continue;
					if(sinkHelper.m_GetOEMLedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetOEMDRO handler.
		/// </summary>
		public void add_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetOEMDRODelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetOEMDRO handler; once its helper is unadvised, the COM source no longer
		/// calls back into it.
		/// </summary>
		public void remove_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetOEMDRODelegate == null)
						continue;
					if(sinkHelper.m_GetOEMDRODelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetDRO handler.
		/// </summary>
		public void add_GetDRO(IMyScriptObject_GetDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetDRODelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetDRO handler.
		/// </summary>
		public void remove_GetDRO(IMyScriptObject_GetDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetDRODelegate == null)
						continue;
					if(sinkHelper.m_GetDRODelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a SetDRO handler.
		/// </summary>
		public void add_SetDRO(IMyScriptObject_SetDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_SetDRODelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a SetDRO handler; SetDRO and GetDRO helpers share the list and the
		/// connection but are matched only through their own fields.
		/// </summary>
		public void remove_SetDRO(IMyScriptObject_SetDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_SetDRODelegate == null)
						continue;
					if(sinkHelper.m_SetDRODelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a SetOEMDRO handler.
		/// </summary>
		public void add_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_SetOEMDRODelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a SetOEMDRO handler.
		/// </summary>
		public void remove_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_SetOEMDRODelegate == null)
						continue;
					if(sinkHelper.m_SetOEMDRODelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetCoord handler.
		/// </summary>
		public void add_GetCoord(IMyScriptObject_GetCoordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetCoordDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetCoord handler; GetXCoor, GetYCoor and GetZCoor handlers are stored in
		/// different fields and are never matched here.
		/// </summary>
		public void remove_GetCoord(IMyScriptObject_GetCoordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetCoordDelegate == null)
						continue;
					if(sinkHelper.m_GetCoordDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetXCoor handler.
		/// </summary>
		public void add_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetXCoorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetXCoor handler.
		/// </summary>
		public void remove_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetXCoorDelegate == null)
						continue;
					if(sinkHelper.m_GetXCoorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetYCoor handler.
		/// </summary>
		public void add_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetYCoorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes a GetYCoor handler.
		/// </summary>
		public void remove_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int index = 0; index < count; index ++)
				{
					IMyScriptObject_SinkHelper sinkHelper = (IMyScriptObject_SinkHelper) m_aEventSinkHelpers[index];
					if(sinkHelper.m_GetYCoorDelegate == null)
						continue;
					if(sinkHelper.m_GetYCoorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count > 1)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GetZCoor handler with the same sequence as the other add methods.
		/// </summary>
		public void add_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int dwCookie=0;
				// The registration is live from here on, so events may reach the helper before its
				// cookie and delegate fields are filled in below.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GetZCoorDelegate = handler;
				// Appending completes the subscription; a later remove of this handler finds the
				// helper here through m_GetZCoorDelegate.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
