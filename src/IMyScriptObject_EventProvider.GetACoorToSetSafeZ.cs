/*
 * Connects COM connection-point events to .NET delegates. Each add_ method creates a new sink
 * helper, registers it with the connection point, stores the returned cookie and the one handler
 * in it, and appends it to the shared helper list. Each remove_ method finds the first helper
 * whose matching delegate field equals the handler, drops it from the list and unadvises its
 * cookie. The connection point and the list are shared state, guarded by locking on the provider
 * instance. An add_ calls Init when no connection point is held, and the remove_ that takes out
 * the last helper of any kind releases the connection point and nulls both fields, so the next
 * add_ starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace Melreren 
{
	internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Unsubscribes a GetZCoor handler. A null list means nothing is subscribed, and a handler
		/// that is not found leaves everything unchanged.
		/// </summary>
		public void remove_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler)
		{
			// Locking on the provider itself serializes this method with every other add_ and
			// remove_ here, so the list and the connection point are never changed by two callers
			// at once. Any outside code that locks the same instance waits on it too.
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read once, before the loop. It counts helpers for all events
					// together, not just GetZCoor, and it is the value the count == 1 test below
					// checks.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						// The cast assumes each element is a sink helper, which holds because the
						// add_ methods here only append helpers.
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						// The null check skips helpers created for other events, whose GetZCoor
						// field was never set. Equals compares the delegate's target and method,
						// so an equal but separately created delegate also matches.
						if (mySinkHelper.m_GetZCoorDelegate != null && mySinkHelper.m_GetZCoorDelegate.Equals(handler))
						{
							// The helper leaves the list first, and then its cookie is handed back
							// so the connection point stops calling that sink.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							// Example: with the list [GetZCoor g], count is 1, so after removal
							// the list is empty and the connection point is released. With
							// [GetZCoor g, tLead t], count is 2 and the connection stays for t.
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Nulling both fields is what makes the next add_ call Init again
								// instead of reusing a released object.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The break is required because after RemoveAt the later elements have
							// shifted down and count is stale, so continuing could skip an element
							// or index past the end. It also means only the first match goes, so a
							// handler added twice needs two remove_ calls.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a GetACoor handler through its own sink helper and connection. Adding the
		/// same handler twice makes two helpers and two connections.
		/// </summary>
		public void add_GetACoor(IMyScriptObject_GetACoorEventHandler handler)
		{
			lock (this)
			{
				// Init runs only when no connection point is held, either on first use or after a
				// remove_ released it. The lines after it use m_ConnectionPoint and
				// m_aEventSinkHelpers, so they rely on Init leaving both set.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each handler gets a fresh helper, so each subscription has its own cookie and
				// can be unadvised alone.
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				// Advise hooks up the helper as an event sink and returns the cookie for this one
				// connection. If Advise throws, the helper is never stored in the list.
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				// The cookie is kept on the helper because the matching remove_ passes it to
				// Unadvise.
				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_GetACoorDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [A: GetACoor h, B: IsFirst g, C: GetACoor h], remove_GetACoor(h)
		/// has count 3 and matches at i = 0. It removes A, unadvises A's cookie, keeps the
		/// connection because count is not 1, and stops, leaving [B, C].
		/// </summary>
		public void remove_GetACoor(IMyScriptObject_GetACoorEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_GetACoorDelegate != null && mySinkHelper.m_GetACoorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes an IsFirst handler by storing it in the new helper's IsFirst field. This
		/// method leaves the helper's other delegate fields unset.
		/// </summary>
		public void add_IsFirst(IMyScriptObject_IsFirstEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_IsFirstDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose IsFirst field equals the handler. Called with a handler
		/// that was never added, or after the last helper was removed and the list nulled, it does
		/// nothing.
		/// </summary>
		public void remove_IsFirst(IMyScriptObject_IsFirstEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_IsFirstDelegate != null && mySinkHelper.m_IsFirstDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Follows the same steps as the other add_ methods, for SetMachZero: Init if needed,
		/// Advise a new helper, then record the cookie and handler before appending it, all under
		/// the lock.
		/// </summary>
		public void add_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_SetMachZeroDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Unadvises only the matching SetMachZero helper's own cookie. Other connections,
		/// including those of other SetMachZero handlers, are untouched.
		/// </summary>
		public void remove_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_SetMachZeroDelegate != null && mySinkHelper.m_SetMachZeroDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a RunFile handler. Each call adds one list entry, so the list length equals
		/// the number of live subscriptions across all events.
		/// </summary>
		public void add_RunFile(IMyScriptObject_RunFileEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_RunFileDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example with the list [RunFile r]: count is 1 and the match is at 0. The list becomes
		/// empty, the cookie is unadvised, Marshal.ReleaseComObject drops the runtime wrapper's
		/// reference to the connection point, and both fields become null.
		/// </summary>
		public void remove_RunFile(IMyScriptObject_RunFileEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_RunFileDelegate != null && mySinkHelper.m_RunFileDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Stores a SetUserDRO handler in a new helper. The lock keeps Init, Advise and Add
		/// together, so a concurrent remove_ cannot release the connection point between them.
		/// </summary>
		public void add_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_SetUserDRODelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Matching uses only the SetUserDRO field, but the count == 1 test still counts helpers of
		/// every event kind. The connection point is therefore released only when this was the last
		/// subscription of all.
		/// </summary>
		public void remove_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_SetUserDRODelegate != null && mySinkHelper.m_SetUserDRODelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a SetUserLED handler. The cookie is set after Advise returns and before Add,
		/// so a helper is in the list only once its cookie is assigned.
		/// </summary>
		public void add_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_SetUserLEDDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [SetUserLED d], remove_SetUserLED(d) empties it and releases the
		/// connection point. A later add_GetUserLED then finds m_ConnectionPoint null and calls
		/// Init again.
		/// </summary>
		public void remove_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_SetUserLEDDelegate != null && mySinkHelper.m_SetUserLEDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a GetUserDRO handler under its own cookie, kept in m_GetUserDRODelegate.
		/// </summary>
		public void add_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_GetUserDRODelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [GetUserDRO a, GetUserDRO a], one call removes only the entry at
		/// index 0. The second entry and its connection remain until a second call.
		/// </summary>
		public void remove_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_GetUserDRODelegate != null && mySinkHelper.m_GetUserDRODelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Because Init is called inside the lock, two threads subscribing for the first time at
		/// once cannot both run it; the second sees the connection point already set.
		/// </summary>
		public void add_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_GetUserLEDDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Delegate Equals compares invocation lists. A combined delegate therefore matches only a
		/// helper that stored that same combination, not a helper holding one of its parts.
		/// </summary>
		public void remove_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_GetUserLEDDelegate != null && mySinkHelper.m_GetUserLEDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a tXStart handler, stored in m_tXStartDelegate of a new helper appended to
		/// the list.
		/// </summary>
		public void add_tXStart(IMyScriptObject_tXStartEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tXStartDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [GetSafeZ s, tXStart t], remove_tXStart(t) skips index 0 because
		/// its tXStart field is null. It matches at index 1 with count 2, removes and unadvises t,
		/// and keeps the connection point for s.
		/// </summary>
		public void remove_tXStart(IMyScriptObject_tXStartEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tXStartDelegate != null && mySinkHelper.m_tXStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// A null handler is stored as given and still advised. Since every remove_ skips helpers
		/// whose field is null, remove_tZStart(null) will not find that helper.
		/// </summary>
		public void add_tZStart(IMyScriptObject_tZStartEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tZStartDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// The loop scans from index 0 upward, so among several helpers holding an equal tZStart
		/// handler, the oldest subscription is the one removed.
		/// </summary>
		public void remove_tZStart(IMyScriptObject_tZStartEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tZStartDelegate != null && mySinkHelper.m_tZStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a tEndX handler. The helper is appended at the end of the list, which is why
		/// removals find the earliest subscription first.
		/// </summary>
		public void add_tEndX(IMyScriptObject_tEndXEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tEndXDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Returns without effect when no helper's tEndX field equals the handler; in that case
		/// nothing is unadvised or released.
		/// </summary>
		public void remove_tEndX(IMyScriptObject_tEndXEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tEndXDelegate != null && mySinkHelper.m_tEndXDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Stores a tEndZ handler in m_tEndZDelegate of a helper with its own connection cookie.
		/// </summary>
		public void add_tEndZ(IMyScriptObject_tEndZEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tEndZDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [tEndZ e, tEndX x], remove_tEndZ(e) finds e at index 0 with count
		/// 2. It unadvises only e, and x keeps its connection through the same connection point.
		/// </summary>
		public void remove_tEndZ(IMyScriptObject_tEndZEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tEndZDelegate != null && mySinkHelper.m_tEndZDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a tClearX handler. Each add_ makes one Advise call, so n subscriptions hold n
		/// separate connections on the one connection point.
		/// </summary>
		public void add_tClearX(IMyScriptObject_tClearXEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tClearXDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// The list entry is removed before Unadvise, so by the time the connection ends, the
		/// helper is no longer reachable through m_aEventSinkHelpers.
		/// </summary>
		public void remove_tClearX(IMyScriptObject_tClearXEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tClearXDelegate != null && mySinkHelper.m_tClearXDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a tLead handler, stored in m_tLeadDelegate, under the shared lock.
		/// </summary>
		public void add_tLead(IMyScriptObject_tLeadEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_tLeadDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with two tLead helpers holding p and q, remove_tLead(q) skips index 0 because p
		/// does not equal q. It matches at index 1, and the connection point stays for p.
		/// </summary>
		public void remove_tLead(IMyScriptObject_tLeadEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_tLeadDelegate != null && mySinkHelper.m_tLeadDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a StraightFeed handler. The 0 given to pdwCookie is overwritten by Advise's
		/// out argument before it is read.
		/// </summary>
		public void add_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_StraightFeedDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// After a release, m_aEventSinkHelpers is null rather than empty, which is why every
		/// remove_, including this StraightFeed one, begins with the null check.
		/// </summary>
		public void remove_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_StraightFeedDelegate != null && mySinkHelper.m_StraightFeedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a HelpAbout handler. The same helper class serves every event; helpers differ
		/// only in which delegate field is filled.
		/// </summary>
		public void add_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_HelpAboutDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Only the HelpAbout field is compared, so handlers of other events are never affected,
		/// even when a helper of another kind comes first in the list.
		/// </summary>
		public void remove_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_HelpAboutDelegate != null && mySinkHelper.m_HelpAboutDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a GetSafeZ handler in m_GetSafeZDelegate, calling Init first if the
		/// connection point was released or never created.
		/// </summary>
		public void add_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_GetSafeZDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}

		/// <summary>
		/// Example: with the list [GetSafeZ s], remove_GetSafeZ(s) sees count 1, releases the
		/// connection point and nulls the list. A repeated remove_GetSafeZ(s) then finds the list
		/// null and returns.
		/// </summary>
		public void remove_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMyScriptObject_SinkHelper mySinkHelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
						if (mySinkHelper.m_GetSafeZDelegate != null && mySinkHelper.m_GetSafeZDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(mySinkHelper.m_dwCookie);
							if (count == 1)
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
		}

		/// <summary>
		/// Subscribes a SetSafeZ handler in m_SetSafeZDelegate. Like every add_, it may call Init
		/// first and then adds one advised helper to the shared list.
		/// </summary>
		public void add_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMyScriptObject_SinkHelper mySinkHelper = new IMyScriptObject_SinkHelper();

				int pdwCookie = 0;
				m_ConnectionPoint.Advise(mySinkHelper, out pdwCookie);

				mySinkHelper.m_dwCookie = pdwCookie;
				mySinkHelper.m_SetSafeZDelegate = handler;
				m_aEventSinkHelpers.Add(mySinkHelper);
			}
		}
	}
}
