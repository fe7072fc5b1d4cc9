/*
 * Lets managed code subscribe delegates to the COM events of one shared connection point and
 * unsubscribe them again. Every add_ method locks this instance, calls Init when no connection
 * point exists, and calls Advise with a new IMyScriptObject_SinkHelper. It then stores the
 * returned cookie and the handler on that helper and appends it to m_aEventSinkHelpers. Every
 * remove_ method, under the same lock, finds the first helper holding an equal delegate for its
 * own event, drops it from the list and calls Unadvise with its cookie. When the last helper of
 * any event goes, the connection point is released and both shared fields are reset to null, so
 * the next add begins again with Init.
 */
namespace Melreren {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Each call makes its own sink helper and its own Advise connection. Adding the same
		/// handler twice therefore creates two connections, and it takes two calls to
		/// remove_GetMasterInput to undo them.
		/// </summary>
		public void add_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler)
		{
			// All add and remove methods lock on this instance because they share
			// m_ConnectionPoint and m_aEventSinkHelpers. The try/finally releases the lock even if
			// Init or Advise throws.
			Monitor.Enter(this);
			try
			{
				// The connection point is created lazily, on the first subscription or again after
				// the last one was removed. The Add call below relies on m_aEventSinkHelpers being
				// non-null once this has run.
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				// The helper is handed to Advise as the sink object. The out cookie identifies
				// this one connection and is the value Unadvise needs later.
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				// Only this event's delegate field is filled in on the helper. That is how
				// remove_GetMasterInput tells GetMasterInput helpers apart from helpers of other
				// events in the shared list.
				i_sh.m_GetMasterInputDelegate = handler;
				// If Advise throws, this line is never reached, so the list holds only helpers
				// whose Advise call returned a cookie.
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the first sink whose delegate equals handler and disconnects it from the host. A
		/// handler that was never added, or a call before any add, changes nothing.
		/// </summary>
		public void remove_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before any removal and drives the last-helper check below.
					// Example: with helpers [A, B], removing B sees 2 and keeps the connection
					// point; removing A afterwards sees 1 and releases it.
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						// The null check skips helpers made by other add_ methods, which set a
						// different delegate field. Delegate Equals compares target and method, so
						// a fresh delegate built from the same instance method still matches.
						if ((aSH.m_GetMasterInputDelegate != null)
							&& (aSH.m_GetMasterInputDelegate.Equals(handler)))
						{
							// Removing by index inside the loop is harmless because the break
							// below ends the loop at once, so no shifted index is ever read.
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							// aSinkHelperSize is the count before RemoveAt, so 1 means the list is
							// now empty. The COM reference is released and both fields are nulled
							// so a later add calls Init again.
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first match goes, which is the earliest-added one because
							// helpers are appended in order.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same steps as add_GetMasterInput, but the handler lands in m_GetMasterOutputDelegate.
		/// Subscribers to different events share one connection point and one helper list.
		/// </summary>
		public void add_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				// Advise runs while the lock is held, so no remove can release m_ConnectionPoint
				// between the Init check and this call.
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_GetMasterOutputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Matches only helpers whose m_GetMasterOutputDelegate is set. If nothing matches, or the
		/// list is null because nothing is subscribed, the method returns without touching the
		/// connection point.
		/// </summary>
		public void remove_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_GetMasterOutputDelegate != null)
							&& (aSH.m_GetMasterOutputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							// The count covers helpers of every event, so the connection point
							// stays alive while any event still has a subscriber. Example: one
							// GetMasterOutput and one GetMasterInput helper give a count of 2, so
							// removing the first keeps the connection.
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a SetMasterOutput handler. The helper's cookie is stored before the helper
		/// joins the list, so every listed helper carries the cookie needed to disconnect it.
		/// </summary>
		public void add_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetMasterOutputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the first SetMasterOutput subscription equal to handler; other events'
		/// subscriptions are left untouched.
		/// </summary>
		public void remove_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetMasterOutputDelegate != null)
							&& (aSH.m_SetMasterOutputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							// The helper is already out of the list here. If Unadvise throws, the
							// exception reaches the caller with the entry gone, and the finally
							// block still releases the lock.
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The lock is entered before the null check on m_ConnectionPoint, so two threads adding at
		/// once cannot both run Init.
		/// </summary>
		public void add_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetMasterInputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes one SetMasterInput subscription equal to handler; a handler that was never added
		/// leaves the list and connection unchanged.
		/// </summary>
		public void remove_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetMasterInputDelegate != null)
							&& (aSH.m_SetMasterInputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							// Example with three helpers for mixed events: removing the
							// SetMasterInput one sees 3, so only Unadvise runs and the other two
							// keep receiving events.
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a GetUserLabel handler. The handler is stored as passed, with no null check.
		/// </summary>
		public void add_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				// A helper stored with a null handler can never be matched by remove_GetUserLabel,
				// because that method requires a non-null delegate before comparing.
				i_sh.m_GetUserLabelDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest GetUserLabel subscription equal to handler, under the shared lock.
		/// </summary>
		public void remove_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The list is cast back to IMyScriptObject_SinkHelper below, so only helpers
					// of that type may be placed in m_aEventSinkHelpers.
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_GetUserLabelDelegate != null)
							&& (aSH.m_GetUserLabelDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a GetToolDesc handler on its own Advise connection.
		/// </summary>
		public void add_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				// The cookie is set before the delegate. Both are plain field writes done under
				// the lock.
				i_sh.m_GetToolDescDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest GetToolDesc subscription equal to handler.
		/// </summary>
		public void remove_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_GetToolDescDelegate != null)
							&& (aSH.m_GetToolDescDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							// Releasing the connection point ends the COM reference this class
							// holds. After it, m_aEventSinkHelpers is null too, so the outer null
							// check makes any further remove a no-op until a new add.
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a NotifyPlugins handler on its own Advise connection.
		/// </summary>
		public void add_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_NotifyPluginsDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest NotifyPlugins subscription equal to handler.
		/// </summary>
		public void remove_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						// For multicast delegates, Equals compares the whole invocation list, so
						// the handler must be the same combination that was added.
						if ((aSH.m_NotifyPluginsDelegate != null)
							&& (aSH.m_NotifyPluginsDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes an IsEstop handler. After the last remove, this add reconnects through Init.
		/// </summary>
		public void add_IsEstop(IMyScriptObject_IsEstopEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_IsEstopDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest IsEstop subscription equal to handler.
		/// </summary>
		public void remove_IsEstop(IMyScriptObject_IsEstopEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_IsEstopDelegate != null)
							&& (aSH.m_IsEstopDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes an IsSafeZ handler on its own Advise connection.
		/// </summary>
		public void add_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_IsSafeZDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest IsSafeZ subscription equal to handler.
		/// </summary>
		public void remove_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_IsSafeZDelegate != null)
							&& (aSH.m_IsSafeZDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a MachMSG handler on its own Advise connection.
		/// </summary>
		public void add_MachMSG(IMyScriptObject_MachMSGEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_MachMSGDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest MachMSG subscription equal to handler.
		/// </summary>
		public void remove_MachMSG(IMyScriptObject_MachMSGEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_MachMSGDelegate != null)
							&& (aSH.m_MachMSGDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a GetMessage handler on its own Advise connection.
		/// </summary>
		public void add_GetMessage(IMyScriptObject_GetMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_GetMessageDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest GetMessage subscription equal to handler.
		/// </summary>
		public void remove_GetMessage(IMyScriptObject_GetMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_GetMessageDelegate != null)
							&& (aSH.m_GetMessageDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a SetModPlugString handler on its own Advise connection.
		/// </summary>
		public void add_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetModPlugStringDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest SetModPlugString subscription equal to handler.
		/// </summary>
		public void remove_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetModPlugStringDelegate != null)
							&& (aSH.m_SetModPlugStringDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a ClearFiFo handler on its own Advise connection.
		/// </summary>
		public void add_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_ClearFiFoDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest ClearFiFo subscription equal to handler.
		/// </summary>
		public void remove_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_ClearFiFoDelegate != null)
							&& (aSH.m_ClearFiFoDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a SetPulley handler on its own Advise connection.
		/// </summary>
		public void add_SetPulley(IMyScriptObject_SetPulleyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetPulleyDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest SetPulley subscription equal to handler.
		/// </summary>
		public void remove_SetPulley(IMyScriptObject_SetPulleyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetPulleyDelegate != null)
							&& (aSH.m_SetPulleyDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a LoadWizard handler on its own Advise connection.
		/// </summary>
		public void add_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_LoadWizardDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest LoadWizard subscription equal to handler.
		/// </summary>
		public void remove_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_LoadWizardDelegate != null)
							&& (aSH.m_LoadWizardDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a SetOutput handler on its own Advise connection.
		/// </summary>
		public void add_SetOutput(IMyScriptObject_SetOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetOutputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest SetOutput subscription equal to handler.
		/// </summary>
		public void remove_SetOutput(IMyScriptObject_SetOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetOutputDelegate != null)
							&& (aSH.m_SetOutputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a GetInput handler on its own Advise connection.
		/// </summary>
		public void add_GetInput(IMyScriptObject_GetInputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_GetInputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest GetInput subscription equal to handler.
		/// </summary>
		public void remove_GetInput(IMyScriptObject_GetInputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_GetInputDelegate != null)
							&& (aSH.m_GetInputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Subscribes a SetModOutput handler on its own Advise connection.
		/// </summary>
		public void add_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (( m_ConnectionPoint == null)) Init();
				IMyScriptObject_SinkHelper i_sh = new IMyScriptObject_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(i_sh, out dwCookie);
				i_sh.m_dwCookie = dwCookie;
				i_sh.m_SetModOutputDelegate = handler;
				m_aEventSinkHelpers.Add(i_sh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the earliest SetModOutput subscription equal to handler; like every remove_
		/// method, it frees the connection point only when it takes out the last helper of any
		/// event.
		/// </summary>
		public void remove_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int aSinkHelperSize = m_aEventSinkHelpers.Count;
					for (int aSinkHelperIndex = 0; aSinkHelperIndex < aSinkHelperSize; aSinkHelperIndex++)
					{
						IMyScriptObject_SinkHelper aSH = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[aSinkHelperIndex];
						if ((aSH.m_SetModOutputDelegate != null)
							&& (aSH.m_SetModOutputDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(aSinkHelperIndex);
							m_ConnectionPoint.Unadvise(aSH.m_dwCookie);
							if (aSinkHelperSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
