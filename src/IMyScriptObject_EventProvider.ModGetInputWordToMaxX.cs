/*
 * Connects .NET delegates to the COM connection point of the IMyScriptObject_Event interface, with
 * one sink helper object and one Advise cookie per subscription. Each add method locks the
 * instance, calls Init if no connection point is held, advises a new helper, stores the cookie and
 * the handler on it, and appends it to m_aEventSinkHelpers. Each remove method scans that list
 * under the same lock, drops the first helper whose field for that event equals the handler, and
 * unadvises its cookie. When the removed helper was the last in the list, the connection point is
 * released and both fields are nulled, so the next add starts over with Init.
 */
namespace Melreren
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Handles IMyScriptObject_Event events for CMach4DocClass.
	/// </summary>
	/// <remarks>
	/// <para>This class implements the automation equivalents of .NET events 
	/// for IMyScriptObject_Event interface. To subscribe to events, pass in 
	/// an appropriate delegate. To unsubscribe, pass back the same delegate. 
	/// You can have multiple delegates subscribing to the same event.</para>
	/// <para>
	/// Unsubscribing from all events from this object 
	/// releases the underlying object.
	/// </para>
	/// </remarks>
	internal sealed partial class IMyScriptObject_EventProvider : 
		IMyScriptObject_Event,
		IDisposable
	{
		/// <summary>
		/// Detaches the first sink helper whose IsDiameter delegate equals handler. Equality is
		/// delegate equality: the same target and method, or the same invocation list for a
		/// multicast delegate. A delegate added twice takes two calls to remove. If handler was
		/// never added, or nothing is subscribed, nothing changes.
		/// </summary>
		public void remove_IsDiameter(IMyScriptObject_IsDiameterEventHandler handler)
		{
			// Locks on the provider instance itself, the same monitor every add and remove method
			// here takes. The scan, RemoveAt and Unadvise therefore run as one step with respect
			// to other subscriptions, and any outside code that locks on this instance contends
			// for the same monitor.
			System.Threading.Monitor.Enter(this);
			try
			{
				// m_aEventSinkHelpers is set to null below when the last helper is removed. While
				// it is null nothing is scanned, m_ConnectionPoint is not touched, and the call
				// returns with no effect.
				if (null != m_aEventSinkHelpers)
				{
					// The count is read once, before any removal. It is a valid loop bound only
					// because the loop stops at the first RemoveAt. It also records how many
					// helpers existed before this removal, which the release test below depends
					// on.
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						// A helper whose IsDiameter field is null is skipped without calling
						// Equals. Helpers subscribed through another event's add method are not
						// given an IsDiameter delegate by that method.
						if (null != pSinkHelper.m_IsDiameterDelegate)
						{
							// Delegate.Equals(null) is false, so a null handler removes nothing.
							// Because add methods append and the scan starts at index 0, the
							// earliest matching subscription is the one detached.
							if (pSinkHelper.m_IsDiameterDelegate.Equals(handler))
							{
								// The helper leaves the list before Unadvise runs. If Unadvise
								// throws, the helper is already gone from the list and the
								// exception propagates after the finally block releases the lock.
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie Advise returned when this helper was added identifies
								// this one connection. Only this subscription stops receiving
								// calls; other helpers stay advised, even ones holding an equal
								// delegate.
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// nCount is the size before RemoveAt, so nCount <= 1 means the
								// list is now empty. Example: with one helper, nCount is 1, the
								// list drops to 0 and the connection point is released. With three
								// helpers, nCount is 3, two remain, and the connection point is
								// kept.
								if (nCount <= 1)
								{
									// ReleaseComObject drops the runtime callable wrapper's
									// reference to the connection point. The field is nulled right
									// after, so no later call reaches the released wrapper through
									// it.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Nulling both fields returns the provider to the state in
									// which the next add method calls Init. Init must then supply
									// a fresh connection point and list.
									m_aEventSinkHelpers = null;
								}
								// Leaving the loop right after RemoveAt keeps i and the stale
								// nCount from indexing past the shortened list.
								break;
							}
						}
					}				
				}
			}
			finally
			{
				// Exit runs on every path, including a throw from Unadvise or ReleaseComObject, so
				// a failed removal does not leave the monitor held.
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to ModGetInputWord. Every call makes a new sink helper and a separate
		/// connection, even for a delegate already subscribed. A delegate added twice is therefore
		/// invoked twice and must be removed twice.
		/// </summary>
		public void add_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler)
		{
			// Same instance monitor as the remove methods, so a subscription cannot interleave
			// with a removal that is releasing the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is null before the first subscription and again after the
				// last removal, and Init is called only then. Init must leave both
				// m_ConnectionPoint and m_aEventSinkHelpers non-null, because the lines below use
				// both without checks.
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				// A new helper is made on every call. No existing helper is reused, even one
				// already holding an equal delegate for this event.
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// Advise registers the helper as an event sink with the COM source and returns a
				// cookie through the out parameter. The 0 above is overwritten by Advise. If
				// Advise throws, the helper is never stored, the handler is never referenced, and
				// the list is unchanged.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				// The cookie is kept on the helper because the matching remove method passes it to
				// Unadvise. That is the only way to end this one connection without ending the
				// others.
				pSinkHelper.m_dwCookie = nCookie;
				// The handler is stored only after Advise has returned, and it goes into the
				// ModGetInputWord field alone. The remove_ModGetInputWord scan looks only at that
				// field.
				pSinkHelper.m_ModGetInputWordDelegate = handler;
				// Appended at the end, so list order is subscription order. The remove methods
				// scan from index 0 and detach the oldest matching subscription first.
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				// The lock is released even when Init or Advise throws, leaving the fields as they
				// were at the point of failure.
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Detaches the first helper whose ModGetInputWord delegate equals handler, using the same
		/// steps as remove_IsDiameter: scan under the lock, RemoveAt, Unadvise by cookie, and
		/// release of the connection point when the removed helper was the last one. An unknown
		/// handler, or a call after everything was released, changes nothing.
		/// </summary>
		public void remove_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						// Helpers with no ModGetInputWord delegate are skipped here, so a handler
						// subscribed only to other events is never matched by this method.
						if (null != pSinkHelper.m_ModGetInputWordDelegate)
						{
							if (pSinkHelper.m_ModGetInputWordDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// The release test counts helpers of every event, not just this
								// one. Example: A is subscribed to ModGetInputWord and B to
								// FillFromCoil, giving a list of 2. Removing A sees nCount 2 and
								// keeps the connection for B; removing B afterwards sees nCount 1
								// and releases it.
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FillFromCoil, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// After a removal has emptied the list, this check sees null and Init builds the
				// connection again, so one provider can go through many subscribe and release
				// cycles.
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// Each Advise call opens its own connection for this helper. Subscribing the same
				// FillFromCoil handler twice gives two helpers with two different cookies.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_FillFromCoilDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one FillFromCoil subscription the same way remove_IsDiameter removes an
		/// IsDiameter one. Only the FillFromCoil field of each helper is compared.
		/// </summary>
		public void remove_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_FillFromCoilDelegate)
						{
							if (pSinkHelper.m_FillFromCoilDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// Releasing here ends the connection for the whole provider, not
								// just for FillFromCoil; that is correct only because the list,
								// which holds helpers of all events, is now empty.
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FillFromStatus, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The null check and Advise run within one lock hold. A release done by a remove
				// call on another thread is therefore either fully before this check or fully
				// after this method returns.
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_FillFromStatusDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first FillFromStatus subscription equal to handler, with the same
		/// single-match and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_FillFromStatusDelegate)
						{
							if (pSinkHelper.m_FillFromStatusDelegate.Equals(handler))
							{
								// RemoveAt comes before Unadvise, so even if Unadvise fails, this
								// helper is no longer counted in later release tests.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FillFromHolding, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				// The helper starts with only the cookie and the FillFromHolding delegate set by
				// this method. No other field is assigned here.
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_FillFromHoldingDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first FillFromHolding subscription equal to handler; a handler that was
		/// never added, or a null one, leaves the list and connection as they are.
		/// </summary>
		public void remove_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						// The null check must come before Equals, because calling Equals on a null
						// field would throw NullReferenceException.
						if (null != pSinkHelper.m_FillFromHoldingDelegate)
						{
							if (pSinkHelper.m_FillFromHoldingDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FillFromInput, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				// The FillFromInput handler is what remove_FillFromInput later compares against; a
				// delegate equal to it is needed to undo this subscription.
				pSinkHelper.m_FillFromInputDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first FillFromInput subscription equal to handler, with the same
		/// single-match and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_FillFromInputDelegate)
						{
							if (pSinkHelper.m_FillFromInputDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// Example: three FillFromInput subscriptions of the same handler
								// give nCount values of 3, 2 and 1 on three successive removals,
								// and only the third releases the connection point.
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to GetModWord, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_GetModWord(IMyScriptObject_GetModWordEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_GetModWordDelegate = handler;
				// A GetModWord subscription made after a release goes through Init again and
				// receives a cookie from the new connection point, not the old one.
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first GetModWord subscription equal to handler, with the same single-match
		/// and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_GetModWord(IMyScriptObject_GetModWordEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_GetModWordDelegate)
						{
							// Only the first equal helper is removed per call, even when several
							// helpers hold equal GetModWord delegates.
							if (pSinkHelper.m_GetModWordDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tMinDepth, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// The cookie is stored before the delegate, so the helper carries both by the time
				// it is added to the list.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_tMinDepthDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tMinDepth subscription equal to handler, with the same single-match
		/// and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tMinDepthDelegate)
						{
							if (pSinkHelper.m_tMinDepthDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
								{
									// After this release, m_ConnectionPoint is null until the next
									// add method runs, so no helper remains advised on it.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}				
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tGetCutType, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				// The tGetCutType handler goes only into m_tGetCutTypeDelegate; remove_tGetCutType
				// compares against that field alone.
				pSinkHelper.m_tGetCutTypeDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tGetCutType subscription equal to handler, with the same single-match
		/// and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tGetCutTypeDelegate)
						{
							if (pSinkHelper.m_tGetCutTypeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stops after one removal; a repeated subscription of the same
								// tGetCutType handler stays advised until another call.
								break;
							}
						}
					}				
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tGetInfeedType, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init runs under the lock, so two threads subscribing at once cannot both see
				// null here and both initialize.
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_tGetInfeedTypeDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tGetInfeedType subscription equal to handler, with the same
		/// single-match and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tGetInfeedTypeDelegate)
						{
							if (pSinkHelper.m_tGetInfeedTypeDelegate.Equals(handler))
							{
								// Passes the cookie saved by add_tGetInfeedType, so the unadvised
								// connection is exactly the one this helper opened.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tSetCutType, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// A failed Advise here throws before any field of the provider changes, except
				// what Init may have set just above.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_tSetCutTypeDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tSetCutType subscription equal to handler, with the same single-match
		/// and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tSetCutTypeDelegate)
						{
							if (pSinkHelper.m_tSetCutTypeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Clearing the list together with the connection point keeps
									// the two fields null or non-null together, which is what the
									// add methods' single null check relies on.
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}				
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tSetInFeedType, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				// The tSetInFeedType handler is held by the helper, and through the list by this
				// provider, until the matching remove call.
				pSinkHelper.m_tSetInFeedTypeDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tSetInFeedType subscription equal to handler, with the same
		/// single-match and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tSetInFeedTypeDelegate)
						{
							if (pSinkHelper.m_tSetInFeedTypeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise runs while the lock is still held, so no add method can
								// run Init or Advise in between.
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to OpenSubroutineFile, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_OpenSubroutineFileDelegate = handler;
				// Appending keeps earlier subscriptions of other events at their indexes; only
				// removals shift entries.
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first OpenSubroutineFile subscription equal to handler, with the same
		/// single-match and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_OpenSubroutineFileDelegate)
						{
							// Equal delegates held by helpers of a different event are not looked
							// at, because only the OpenSubroutineFile field is compared here.
							if (pSinkHelper.m_OpenSubroutineFileDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tZClear, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tZClear(IMyScriptObject_tZClearEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					// Same lazy setup as the other add methods; only the first subscription after
					// construction or after a release pays for Init.
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_tZClearDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tZClear subscription equal to handler, with the same single-match and
		/// release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tZClear(IMyScriptObject_tZClearEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tZClearDelegate)
						{
							if (pSinkHelper.m_tZClearDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// nCount <= 1 also covers nCount of 1 exactly, the only case
								// reachable here, since a match needs at least one entry.
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FeedRate, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FeedRate(IMyScriptObject_FeedRateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// Each FeedRate subscription costs one connection on the COM side; n subscriptions
				// mean n cookies and n Unadvise calls to undo.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_FeedRateDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first FeedRate subscription equal to handler, with the same single-match and
		/// release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_FeedRate(IMyScriptObject_FeedRateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_FeedRateDelegate)
						{
							if (pSinkHelper.m_FeedRateDelegate.Equals(handler))
							{
								// The helper object is dropped from the list here; the provider
								// keeps no other reference to it.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to tCutDepth, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_tCutDepthDelegate = handler;
				// Stores the tCutDepth handler on the helper just advised; it is the only delegate
				// field this method sets.
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first tCutDepth subscription equal to handler, with the same single-match
		/// and release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_tCutDepthDelegate)
						{
							if (pSinkHelper.m_tCutDepthDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// The break also prevents a second match in the same call, so one
								// call undoes exactly one tCutDepth subscription.
								break;
							}
						}
					}				
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to FileName, with one new connection per call as in
		/// add_ModGetInputWord.
		/// </summary>
		public void add_FileName(IMyScriptObject_FileNameEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				// The FileName handler stays attached to this connection until remove_FileName
				// finds it or the list is emptied.
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_FileNameDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first FileName subscription equal to handler, with the same single-match and
		/// release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_FileName(IMyScriptObject_FileNameEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						// A helper whose FileName field is null is passed over, so FileName
						// removals never detach subscriptions of other events.
						if (null != pSinkHelper.m_FileNameDelegate)
						{
							if (pSinkHelper.m_FileNameDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to MinX, with one new connection per call as in add_ModGetInputWord.
		/// </summary>
		public void add_MinX(IMyScriptObject_MinXEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				// The cookie from this Advise is unique to the new MinX helper and is what
				// remove_MinX later hands to Unadvise.
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				pSinkHelper.m_MinXDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first MinX subscription equal to handler, with the same single-match and
		/// release-on-empty behavior as remove_IsDiameter.
		/// </summary>
		public void remove_MinX(IMyScriptObject_MinXEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					
					for (int i = 0; i < nCount; i++)
					{
						IMyScriptObject_SinkHelper pSinkHelper = (IMyScriptObject_SinkHelper)(this.m_aEventSinkHelpers[i]);
						if (null != pSinkHelper.m_MinXDelegate)
						{
							if (pSinkHelper.m_MinXDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
								// Example: MinX and MaxX each have one helper, giving a list of 2.
								// Removing MinX sees nCount 2 and keeps the connection, and the
								// MaxX helper stays advised.
								if (nCount <= 1)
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
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes handler to MaxX, with one new connection per call as in add_ModGetInputWord.
		/// </summary>
		public void add_MaxX(IMyScriptObject_MaxXEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// As in the other add methods, Init is called only when no connection point is
				// held, before the MaxX helper is advised.
				if (null == this.m_ConnectionPoint)
				{
					this.Init();
				}
				IMyScriptObject_SinkHelper pSinkHelper = new IMyScriptObject_SinkHelper();
				int nCookie = 0;
				this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
				pSinkHelper.m_dwCookie = nCookie;
				// The MaxX handler is stored only after Advise has returned a cookie for this
				// helper.
				pSinkHelper.m_MaxXDelegate = handler;
				this.m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				// Releases the instance monitor on both the normal and the exception path, as in
				// every method here.
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
