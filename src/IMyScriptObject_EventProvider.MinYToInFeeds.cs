/*
 * Registers and unregisters managed handlers for a set of COM connection-point events, and every
 * add and remove locks on the provider instance while it changes the shared helper list and
 * connection point. An add call runs Init when no connection point is held, creates a new sink
 * helper, advises it on the connection point to get a cookie, stores that cookie and the one
 * handler in the helper, and appends the helper to the list. A remove call scans the list in
 * insertion order for the first helper whose field for that event equals the handler, removes it
 * and unadvises its cookie. When that helper was the last one left, the connection point is
 * released and both fields are set to null, so the next add goes through Init again.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Melreren
{
	internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Detaches one MaxX registration. Only helpers whose MaxX field was set can match, so
		/// helpers advised for other events are passed over while the list is scanned.
		/// </summary>
		public void remove_MaxX(IMyScriptObject_MaxXEventHandler handler)
		{
			// Takes the monitor on the provider itself, the same one every add and remove here
			// uses, so no two of these calls change the list or connection point at once. Enter
			// sits before try, so Exit in finally runs only when the lock was actually taken.
			Monitor.Enter(this);
			try
			{
				// A null list means there is no registration to search, for example after the last
				// helper was removed below, so the call does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is read once, before anything is removed. It bounds the scan and
					// later tells whether the list has just become empty.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							// The list entries are untyped and are cast back to the sink helper. A
							// helper registered for another event has a null field here and is
							// skipped by the null check.
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_MaxXDelegate != null && sinkHelper.m_MaxXDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								// No helper matched, either because the handler was never added or
								// because it was already removed. The list and connection point
								// are left untouched.
								return;
							}
						}
						// Only the first match is removed. If the same handler was added twice,
						// there are two helpers with two cookies, and a second remove call is
						// needed for the other one.
						this.m_aEventSinkHelpers.RemoveAt(index);
						// The cookie returned by Advise in the matching add call identifies this
						// particular sink to the connection point.
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count is the size before RemoveAt, so count <= 1 means the list is now
						// empty. For example, count 1 leaves 0 helpers and tears down the
						// connection, while count 3 leaves 2 helpers and keeps it.
						if (count <= 1)
						{
							// With no sinks left, the connection point's runtime callable wrapper
							// is released and both fields are nulled. The next add then sees a
							// null connection point and calls Init again.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Each registration gets its own sink helper and its own Advise cookie, even when the same
		/// handler is added again. Adding a handler twice therefore creates two list entries and
		/// needs two remove calls.
		/// </summary>
		public void add_MinY(IMyScriptObject_MinYEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The connection point is acquired lazily. Null here means either no add has run
				// yet or the last remove tore it down, and the lines that follow expect Init to
				// leave both the connection point and the helper list non-null.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Only the MinY field of this new helper is assigned here. The remove methods rely
				// on that single assigned field to tell helpers of different events apart.
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				// Advise runs before the helper is stored. If it throws, the finally still
				// releases the lock, and the list never receives the unfinished helper.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MinYDelegate = handler;
				// Appending keeps the list in registration order, so the remove methods find the
				// oldest matching entry first.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with the list [A: MinY h, B: MaxY g, C: MinY h], remove_MinY(h) reads count 3
		/// and matches at index 0. It removes and unadvises A, and because 3 &gt; 1 it keeps the
		/// connection point, leaving [B, C].
		/// </summary>
		public void remove_MinY(IMyScriptObject_MinYEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							// B would be skipped here because its MinY field is null. C is never
							// reached because the loop breaks at the first match.
							if (sinkHelper.m_MinYDelegate != null && sinkHelper.m_MinYDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Follows the same add pattern with the handler stored in the MaxY field. A null handler
		/// is stored as given, and because remove checks the field for null first, remove_MaxY can
		/// never match it.
		/// </summary>
		public void add_MaxY(IMyScriptObject_MaxYEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MaxYDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Delegate Equals compares target and method. A new delegate built from the same instance
		/// method therefore matches the one that was added, not only the identical delegate object.
		/// </summary>
		public void remove_MaxY(IMyScriptObject_MaxYEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_MaxYDelegate != null && sinkHelper.m_MaxYDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// RetractMode handlers share the one connection point and helper list with every other
		/// event in this class. The connection stays open while any helper of any event remains.
		/// </summary>
		public void add_RetractMode(IMyScriptObject_RetractModeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_RetractModeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The teardown test counts helpers of all events. Removing the last RetractMode handler
		/// releases the connection point only when no helper for another event is left either.
		/// </summary>
		public void remove_RetractMode(IMyScriptObject_RetractModeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_RetractModeDelegate != null && sinkHelper.m_RetractModeDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// The cookie is written to the helper only after Advise returns. The initial 0 is replaced
		/// through the out parameter.
		/// </summary>
		public void add_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_GotoSafeZDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Runs under the same instance lock as the add methods. A concurrent add therefore cannot
		/// append between the count read and RemoveAt and make the emptiness test out of date.
		/// </summary>
		public void remove_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_GotoSafeZDelegate != null && sinkHelper.m_GotoSafeZDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// When Init has to run, it runs inside the lock, so two threads adding handlers at the
		/// same moment cannot both call it.
		/// </summary>
		public void add_tSpring(IMyScriptObject_tSpringEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tSpringDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with the list [A: tSpring h], count is 1 and index 0 matches. A is removed and
		/// unadvised, and since count &lt;= 1 the connection point is released and both fields
		/// become null.
		/// </summary>
		public void remove_tSpring(IMyScriptObject_tSpringEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tSpringDelegate != null && sinkHelper.m_tSpringDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a tPasses handler through a new helper and a new cookie. Nothing here checks
		/// whether the handler is already registered.
		/// </summary>
		public void add_tPasses(IMyScriptObject_tPassesEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tPassesDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// An empty but non-null list is caught by the 0 &lt; count test, so the loop never indexes
		/// position 0 of an empty list.
		/// </summary>
		public void remove_tPasses(IMyScriptObject_tPassesEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tPassesDelegate != null && sinkHelper.m_tPassesDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a tChamfer handler. If Init or Advise throws, the exception leaves the method
		/// after the finally has released the monitor.
		/// </summary>
		public void add_tChamfer(IMyScriptObject_tChamferEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tChamferDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Returns normally when the handler is not found, so calling it for a handler that was
		/// never added has no effect.
		/// </summary>
		public void remove_tChamfer(IMyScriptObject_tChamferEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tChamferDelegate != null && sinkHelper.m_tChamferDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a tTaper handler. The helper joins the shared list that every remove method
		/// scans.
		/// </summary>
		public void add_tTaper(IMyScriptObject_tTaperEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tTaperDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The index loop ends when index reaches the count read at the start. For example, with
		/// count 2 and no match, indexes 0 and 1 are checked and the method returns.
		/// </summary>
		public void remove_tTaper(IMyScriptObject_tTaperEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tTaperDelegate != null && sinkHelper.m_tTaperDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a tInFeed handler. Its helper's cookie is the only value that remove_tInFeed
		/// later passes to Unadvise.
		/// </summary>
		public void add_tInFeed(IMyScriptObject_tInFeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tInFeedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the tInFeed field only, so a handler added through another event's add method
		/// is not found here even if it is the same method.
		/// </summary>
		public void remove_tInFeed(IMyScriptObject_tInFeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tInFeedDelegate != null && sinkHelper.m_tInFeedDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a tDepthLastPass handler in its own helper, with the same lazy Init and Advise
		/// steps as the other add methods.
		/// </summary>
		public void add_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_tDepthLastPassDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest tDepthLastPass registration of this handler and unadvises its
		/// cookie. The connection point is released only if that helper was the last entry in the
		/// list.
		/// </summary>
		public void remove_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_tDepthLastPassDelegate != null && sinkHelper.m_tDepthLastPassDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers an IsLoading handler. The lock is held across Init and Advise, so other add or
		/// remove calls on this provider wait until both finish.
		/// </summary>
		public void add_IsLoading(IMyScriptObject_IsLoadingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_IsLoadingDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with the list [A: GetRPM p, B: IsLoading q], remove_IsLoading(q) skips A,
		/// matches B at index 1, and removes and unadvises it. Count 2 keeps the connection point,
		/// leaving [A].
		/// </summary>
		public void remove_IsLoading(IMyScriptObject_IsLoadingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_IsLoadingDelegate != null && sinkHelper.m_IsLoadingDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a GetABSPostion handler under the name spelled that way by its handler type
		/// and helper field.
		/// </summary>
		public void add_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_GetABSPostionDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// After RemoveAt, the loop is not resumed. One call removes at most one GetABSPostion
		/// registration.
		/// </summary>
		public void remove_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_GetABSPostionDelegate != null && sinkHelper.m_GetABSPostionDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a GetRPM handler in a new sink helper appended to the shared list.
		/// </summary>
		public void add_GetRPM(IMyScriptObject_GetRPMEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_GetRPMDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A null handler never matches, because Equals is reached only when the stored field is
		/// non-null and a delegate is never equal to null.
		/// </summary>
		public void remove_GetRPM(IMyScriptObject_GetRPMEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_GetRPMDelegate != null && sinkHelper.m_GetRPMDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a DoSpinCW handler. Its cookie comes from the same connection point as every
		/// other event's registration.
		/// </summary>
		public void add_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DoSpinCWDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first DoSpinCW helper whose delegate equals the handler. Helpers for
		/// DoSpinCCW or DoSpinStop are skipped because their DoSpinCW field is null.
		/// </summary>
		public void remove_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_DoSpinCWDelegate != null && sinkHelper.m_DoSpinCWDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a DoSpinCCW handler. Adding after a full teardown works, because the null
		/// connection point sends the call through Init first.
		/// </summary>
		public void add_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DoSpinCCWDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvise is called on the connection point captured before any release. The release
		/// happens afterwards, only when the list has become empty.
		/// </summary>
		public void remove_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_DoSpinCCWDelegate != null && sinkHelper.m_DoSpinCCWDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a DoSpinStop handler, creating the connection on first use.
		/// </summary>
		public void add_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DoSpinStopDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unregisters one DoSpinStop handler. When it was the final helper of any event, both the
		/// connection point and the list are cleared so that state starts fresh.
		/// </summary>
		public void remove_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_DoSpinStopDelegate != null && sinkHelper.m_DoSpinStopDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers a SetSpinSpeed handler, storing the delegate after the cookie so the helper
		/// holds both once it is in the list.
		/// </summary>
		public void add_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SetSpinSpeedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest SetSpinSpeed registration of this handler. Later duplicates stay
		/// advised until they are removed by further calls.
		/// </summary>
		public void remove_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						IMyScriptObject_SinkHelper sinkHelper;
						while (true)
						{
							sinkHelper = (IMyScriptObject_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_SetSpinSpeedDelegate != null && sinkHelper.m_SetSpinSpeedDelegate.Equals(handler))
							{
								break;
							}
							index++;
							if (index >= count)
							{
								return;
							}
						}
						this.m_aEventSinkHelpers.RemoveAt(index);
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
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
		/// Registers an InFeeds handler by the same lazy-Init, Advise and append steps, all done
		/// while the provider's monitor is held.
		/// </summary>
		public void add_InFeeds(IMyScriptObject_InFeedsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper sinkHelper = new IMyScriptObject_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_InFeedsDelegate = handler;
				// The append happens last, after the cookie and delegate are set, so no other call
				// under this lock can see a helper without its cookie.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
