/*
 * Connects .NET handlers to COM events raised through one shared connection point, and disconnects
 * them again. Each add_ method first calls Init when no connection point is held. It then creates
 * a new sink helper, advises it, records the returned cookie, stores the handler in the helper's
 * field for that one event, and appends the helper to the shared list. Each remove_ method scans
 * that list for the first helper whose field for its event equals the handler, removes it and
 * unadvises its cookie. When that helper was the last entry, it releases the COM connection point
 * and nulls both fields, so the next add starts over through Init. Every method locks the
 * instance, so the list and connection point are changed by one of these methods at a time.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Threading;

namespace Melreren
{
	internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Unsubscribes a SetSafeZ handler by finding the first sink helper whose SetSafeZ delegate
		/// equals it. Helpers registered for other events have that field null and are passed over
		/// by the null check.
		/// </summary>
		public void remove_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler)
		{
			// Locking on this instance serializes this method with every other add_ and remove_
			// method here, so two threads never change the shared list and connection point at
			// once.
			Monitor.Enter(this);
			try
			{
				// A null list means nothing is subscribed, either because no add has run yet or
				// because the last handler was already removed. The method then returns without
				// effect.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once before the loop. That stays correct because the loop
					// breaks right after RemoveAt and never reads the shortened list again.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so a separately created
						// delegate for the same method on the same object matches. If the same
						// handler was added twice, each call removes only the first of its two
						// helpers.
						if (iMyScriptObject_SinkHelper.m_SetSafeZDelegate != null && iMyScriptObject_SinkHelper.m_SetSafeZDelegate.Equals(handler))
						{
							// The entry leaves the list before Unadvise. If Unadvise throws, the
							// helper is already gone from the list, the release below is skipped,
							// and finally still frees the lock.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							// count holds the size before removal, so count <= 1 means the list is
							// now empty. Example: with two subscribers, count is 2 and the
							// connection point stays; removing the remaining one later sees count
							// 1 and releases it.
							if (count <= 1)
							{
								// ReleaseComObject drops the runtime callable wrapper's reference
								// to the connection point. Nulling both fields afterwards makes
								// the next add_ call go through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stopping after one match also keeps i from indexing past the end of
							// the list, which has just shrunk by one.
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
		/// Subscribes a SetCurrentTool handler. Each call advises a brand-new sink helper, so the
		/// connection point holds one advise per subscribed handler rather than one shared sink.
		/// </summary>
		public void add_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The first subscription runs Init, and so does the first one after the last
				// removal cleared the fields. The lines below use both m_ConnectionPoint and
				// m_aEventSinkHelpers without checks, so Init must leave both non-null.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				// Advise registers the helper as an event sink and returns a cookie. The remove_
				// methods later use only that cookie to Unadvise this helper.
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				// The cookie and delegate are stored only after Advise returns. If Advise throws,
				// the helper never reaches the list and the finally block releases the lock.
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				// Only the SetCurrentTool field is set, leaving the helper's other delegate fields
				// null, which lets remove methods for other events skip it.
				iMyScriptObject_SinkHelper.m_SetCurrentToolDelegate = handler;
				// The order of addition decides which of two equal handlers a remove call finds
				// first.
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with helpers [A for SetCurrentTool, B for SetFeedRate] and a handler equal to A:
		/// i=0 matches, so A is removed and unadvised. count was 2, so the connection point stays
		/// for B.
		/// </summary>
		public void remove_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						// A handler that was never added, or was already removed, matches nothing.
						// The loop then ends with no Unadvise and no state change.
						if (iMyScriptObject_SinkHelper.m_SetCurrentToolDelegate != null && iMyScriptObject_SinkHelper.m_SetCurrentToolDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a GetSelectedTool handler. Adding the same delegate twice makes two helpers
		/// with two cookies, so the event is advised twice until remove_GetSelectedTool is called
		/// twice.
		/// </summary>
		public void add_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				// A null handler is stored as given. Remove methods skip entries whose delegate
				// for their event is null.
				iMyScriptObject_SinkHelper.m_GetSelectedToolDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with three GetSelectedTool helpers holding X, Y, X: removing X takes index 0 and
		/// leaves Y, X. count was 3, so nothing is released.
		/// </summary>
		public void remove_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_GetSelectedToolDelegate != null && iMyScriptObject_SinkHelper.m_GetSelectedToolDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// A GetToolChangeStart subscription shares the single connection point with every other
		/// event's subscriptions; only the delegate field written in the helper differs.
		/// </summary>
		public void add_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				// Advise runs while the lock is held, so a concurrent remove cannot release the
				// connection point between the null check above and this call.
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_GetToolChangeStartDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Every event's helpers share one list, so the connection point stays alive while any
		/// subscription to any event remains. This removal releases it only when it empties the
		/// whole list.
		/// </summary>
		public void remove_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_GetToolChangeStartDelegate != null && iMyScriptObject_SinkHelper.m_GetToolChangeStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a StraightTraverse handler with the same steps as add_SetCurrentTool,
		/// differing only in the delegate field set on the new helper.
		/// </summary>
		public void add_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_StraightTraverseDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example where this is the last subscription: the list holds one StraightTraverse helper
		/// and count is 1. The helper is removed and unadvised, the connection point is released,
		/// and both fields become null.
		/// </summary>
		public void remove_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_StraightTraverseDelegate != null && iMyScriptObject_SinkHelper.m_StraightTraverseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a ToolLengthOffset handler. The cookie is kept on the helper itself, so
		/// removal needs only the helper found in the list.
		/// </summary>
		public void add_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_ToolLengthOffsetDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removal is by delegate equality, not by cookie, so callers pass the same handler value
		/// they added and never handle cookies.
		/// </summary>
		public void remove_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_ToolLengthOffsetDelegate != null && iMyScriptObject_SinkHelper.m_ToolLengthOffsetDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a CommandedFeed handler. If Init throws on the first subscription, nothing is
		/// advised or stored and finally releases the lock.
		/// </summary>
		public void add_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_CommandedFeedDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only entries whose CommandedFeed field is set are compared, so a delegate stored under
		/// another event's field is never matched here.
		/// </summary>
		public void remove_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_CommandedFeedDelegate != null && iMyScriptObject_SinkHelper.m_CommandedFeedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a SetFeedRate handler. The instance lock serializes callers on several
		/// threads, so each gets its own cookie and list slot.
		/// </summary>
		public void add_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_SetFeedRateDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The scan is linear, so removal costs time in proportion to the number of helpers, for
		/// all events, that sit ahead of the match.
		/// </summary>
		public void remove_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_SetFeedRateDelegate != null && iMyScriptObject_SinkHelper.m_SetFeedRateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes an ActivateSignal handler. Init runs inside the lock, so two threads making
		/// the first subscription at once cannot both initialise the connection point.
		/// </summary>
		public void add_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_ActivateSignalDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with list [ActivateSignal H, IsActive K]: removing H finds index 0 with count 2,
		/// so only H's cookie is unadvised and K stays advised.
		/// </summary>
		public void remove_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_ActivateSignalDelegate != null && iMyScriptObject_SinkHelper.m_ActivateSignalDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes an IsActive handler. After the last handler of any event is removed, this
		/// call runs Init again to get a connection point, because the release step nulls
		/// m_ConnectionPoint.
		/// </summary>
		public void add_IsActive(IMyScriptObject_IsActiveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_IsActiveDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Once the release branch has run, m_aEventSinkHelpers is null. Further remove calls for
		/// any event then return at the null check until an add initialises again.
		/// </summary>
		public void remove_IsActive(IMyScriptObject_IsActiveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_IsActiveDelegate != null && iMyScriptObject_SinkHelper.m_IsActiveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a DeActivateSignal handler. The object passed to Advise is the helper itself,
		/// and the list keeps it so that remove can find its cookie.
		/// </summary>
		public void add_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_DeActivateSignalDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: a method subscribed to both ActivateSignal and DeActivateSignal has two
		/// helpers. This method removes only the one whose DeActivateSignal field matches.
		/// </summary>
		public void remove_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_DeActivateSignalDelegate != null && iMyScriptObject_SinkHelper.m_DeActivateSignalDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a SystemWaitFor handler. The cookie starts at 0 only to satisfy the out
		/// parameter, and Advise overwrites it.
		/// </summary>
		public void add_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_SystemWaitForDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The lock covers the Unadvise and release calls. An add on another thread waits, then
		/// sees either the old connection point or null and calls Init.
		/// </summary>
		public void remove_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_SystemWaitForDelegate != null && iMyScriptObject_SinkHelper.m_SystemWaitForDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a Param1 handler. Param1, Param2 and Param3 each store the handler in their
		/// own helper field, so the three never match one another during removal.
		/// </summary>
		public void add_Param1(IMyScriptObject_Param1EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_Param1Delegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with Param1 handler P added once and four helpers in the list: removing P
		/// unadvises one cookie and leaves three helpers. count was 4, so the connection point is
		/// kept.
		/// </summary>
		public void remove_Param1(IMyScriptObject_Param1EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_Param1Delegate != null && iMyScriptObject_SinkHelper.m_Param1Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a Param2 handler. A failure in Advise propagates to the caller after the
		/// finally block releases the instance lock.
		/// </summary>
		public void add_Param2(IMyScriptObject_Param2EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_Param2Delegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first Param2 helper whose delegate equals handler. If that helper was the
		/// only entry, the connection point shared by every event is released here.
		/// </summary>
		public void remove_Param2(IMyScriptObject_Param2EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_Param2Delegate != null && iMyScriptObject_SinkHelper.m_Param2Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a Param3 handler. Later add calls never reuse the new helper, even for an
		/// equal delegate.
		/// </summary>
		public void add_Param3(IMyScriptObject_Param3EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_Param3Delegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing a Param3 handler that was never subscribed leaves the list, the cookies and the
		/// connection point untouched.
		/// </summary>
		public void remove_Param3(IMyScriptObject_Param3EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_Param3Delegate != null && iMyScriptObject_SinkHelper.m_Param3Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a VerifyAxis handler. When m_ConnectionPoint is non-null, the existing
		/// connection is reused and Init is not called.
		/// </summary>
		public void add_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_VerifyAxisDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with list [VerifyAxis V]: removing a different delegate W finds no match, so V
		/// stays advised and the connection point is kept.
		/// </summary>
		public void remove_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_VerifyAxisDelegate != null && iMyScriptObject_SinkHelper.m_VerifyAxisDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a GetVar handler. The helper is built on this thread before Advise, so all
		/// its delegate fields are null at the moment it is advised.
		/// </summary>
		public void add_GetVar(IMyScriptObject_GetVarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_GetVarDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The stored delegate is the receiver of Equals, so a null handler causes no exception and
		/// simply matches nothing.
		/// </summary>
		public void remove_GetVar(IMyScriptObject_GetVarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_GetVarDelegate != null && iMyScriptObject_SinkHelper.m_GetVarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes a SetVar handler through the same lazy-init, Advise, store and append
		/// sequence as the other add methods.
		/// </summary>
		public void add_SetVar(IMyScriptObject_SetVarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				iMyScriptObject_SinkHelper.m_SetVarDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example with list [SetVar S1, SetVar S2] where S1 equals S2: a first call removes index
		/// 0. A second call removes the remaining one and, seeing count 1, releases the connection
		/// point.
		/// </summary>
		public void remove_SetVar(IMyScriptObject_SetVarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (iMyScriptObject_SinkHelper.m_SetVarDelegate != null && iMyScriptObject_SinkHelper.m_SetVarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iMyScriptObject_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribes an OpenDigFile handler. The helper can later be found by delegate equality
		/// and its cookie unadvised, as with the other events.
		/// </summary>
		public void add_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper iMyScriptObject_SinkHelper = new IMyScriptObject_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iMyScriptObject_SinkHelper, out pdwCookie);
				iMyScriptObject_SinkHelper.m_dwCookie = pdwCookie;
				// Writing only the OpenDigFile field keeps this helper from being matched by any
				// other event's remove method.
				iMyScriptObject_SinkHelper.m_OpenDigFileDelegate = handler;
				m_aEventSinkHelpers.Add(iMyScriptObject_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
