/*
 * Lets managed code subscribe to and unsubscribe from IMyScriptObject COM events through a
 * connection point, with one add_/remove_ pair per event kind. Each add_ call runs Init when no
 * connection point is held. It then creates a new sink helper, registers it with Advise, and
 * stores the returned cookie and the handler in that event's field on the helper. Each remove_
 * call finds the first helper whose field for that event equals the handler, drops it from the
 * shared m_aEventSinkHelpers list and calls Unadvise with its cookie. When the last helper goes,
 * the connection point is released and both shared fields return to null, so the next add_ starts
 * over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Melreren
{
	internal sealed partial class IMyScriptObject_EventProvider : 
		IMyScriptObject_Event, IDisposable
	{
		/// <summary>
		/// Unsubscribes one InFeeds handler: the first sink helper in list order whose
		/// m_InFeedsDelegate equals handler is unadvised and removed; if none matches, or no list
		/// exists, the call does nothing.
		/// </summary>
		public void remove_InFeeds(IMyScriptObject_InFeedsEventHandler handler)
		{
			// Locking on the provider instance keeps the scan, RemoveAt and Unadvise from
			// interleaving with another add_ or remove_ call on this instance that changes
			// m_aEventSinkHelpers or m_ConnectionPoint.
			lock(this)
				{
					// The list is null before the first add_ and again after the last removal, so
					// a remove_ call in either state returns without touching the connection
					// point.
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							// The count is read once before the loop; this works only because the
							// loop breaks right after its single RemoveAt, so the shortened list
							// is never indexed with the old bound.
							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									// The cast is needed because list elements come back untyped;
									// every add_ method here adds an IMyScriptObject_SinkHelper,
									// so entries they created cast cleanly.
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									// A helper whose m_InFeedsDelegate is null is skipped, so
									// helpers with no InFeeds handler never match; Delegate.Equals
									// compares target and method, so a new delegate wrapping the
									// same method on the same object still matches.
									if((l_sinkhelper.m_InFeedsDelegate != null) && (l_sinkhelper.m_InFeedsDelegate.Equals(handler)))
										{
											// The entry leaves the list before Unadvise runs; if
											// Unadvise throws, the helper is already gone from the
											// list while the connection point is still held.
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											// The cookie is the one Advise returned when this
											// helper was registered, and it tells the connection
											// point which sink to disconnect.
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
												{                              
													// l_count is the size before removal, so reaching
													// here means the list is now empty: with three
													// helpers l_count is 3 and nothing is released; with
													// one helper l_count is 1 and the connection point
													// is released.
													Marshal.ReleaseComObject(m_ConnectionPoint);
													// Clearing m_ConnectionPoint makes the next add_
													// call see null and run Init again instead of
													// advising on a released object.
													m_ConnectionPoint = null;
													// A null list makes later remove_ calls return at
													// the null check until an add_ sets things up again.
													m_aEventSinkHelpers = null;
												}

											// Breaking after the first match removes one
											// subscription per call: if the same handler was added
											// twice, two remove_ calls are needed, each undoing
											// one Advise.
											break;
										}
								}
						}          
				}
		}

		/// <summary>
		/// Subscribes a ThreadDepth handler with its own sink helper and its own Advise cookie;
		/// adding the same handler twice creates two helpers and two connections, and each needs
		/// its own remove_ThreadDepth call.
		/// </summary>
		public void add_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler)
		{
			// This is the same lock the remove_ methods take, so a concurrent removal cannot
			// release m_ConnectionPoint between the null check below and Advise.
			lock(this)
				{
					// The connection point exists only while at least one helper is registered;
					// the lines below dereference both m_ConnectionPoint and m_aEventSinkHelpers,
					// so Init must leave both non-null.
					if( m_ConnectionPoint == null )
						Init();
					// A new helper per subscription keeps one cookie per handler, which the
					// remove_ methods depend on when they unadvise by cookie.
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					// Advise hands the helper to the COM source as an event sink and returns the
					// cookie for this connection; if it throws, the helper is never added to the
					// list, though whatever Init set up stays in place.
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					// The cookie is stored on the helper because remove_ThreadDepth has no other
					// way to name this connection when it calls Unadvise.
					l_sinkhelper.m_dwCookie = l_cookie;
					// Only the ThreadDepth field is set here; the remove_ methods for other events
					// test their own fields, so this helper is invisible to them.
					l_sinkhelper.m_ThreadDepthDelegate = handler;
					// The helper joins the list only after a successful Advise, so each entry
					// these add_ methods create stands for a connection a remove_ call can
					// unadvise.
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Undoes one add_ThreadDepth: finds the first helper whose m_ThreadDepthDelegate equals
		/// handler, unadvises it, and releases the connection point when it was the last helper of
		/// any event.
		/// </summary>
		public void remove_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									// Only m_ThreadDepthDelegate is compared, so the same delegate
									// registered for a different event is not found or removed
									// here.
									if((l_sinkhelper.m_ThreadDepthDelegate != null) && (l_sinkhelper.m_ThreadDepthDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
												{                              
													// Release happens only after Unadvise has
													// disconnected the last sink, so no advised
													// connection is left on the released object.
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
		/// Same steps as add_ThreadDepth, storing the handler in m_tTapersDelegate; the helper is
		/// shared with no other event.
		/// </summary>
		public void add_tTapers(IMyScriptObject_tTapersEventHandler handler)
		{
			lock(this)
				{
					// On a first subscription, or the first after everything was released, Init
					// must recreate both the connection point and the list.
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					// The field written here is the one remove_tTapers searches; a handler added
					// here cannot be removed through another event's remove_ method.
					l_sinkhelper.m_tTapersDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes the first matching tTapers subscription; helpers for every other event stay
		/// advised and keep the connection point alive.
		/// </summary>
		public void remove_tTapers(IMyScriptObject_tTapersEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							// Example: with helpers [ThreadDepth, tTapers] and a matching tTapers
							// handler, l_count is 2, index 1 matches, the list shrinks to one
							// entry and, because 2 > 1, the connection point is kept.
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_tTapersDelegate != null) && (l_sinkhelper.m_tTapersDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a SetTicker handler; each call adds one list entry and one advised connection,
		/// whether or not the handler is already registered.
		/// </summary>
		public void add_SetTicker(IMyScriptObject_SetTickerEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					// Nothing here checks handler for null; a null handler still gets a helper and
					// a cookie, and since remove_SetTicker skips helpers with a null field, that
					// entry cannot be removed through it.
					l_sinkhelper.m_SetTickerDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Unsubscribes one SetTicker handler; a handler that was never added leaves the list and
		/// the connection untouched.
		/// </summary>
		public void remove_SetTicker(IMyScriptObject_SetTickerEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_SetTickerDelegate != null) && (l_sinkhelper.m_SetTickerDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
												{                              
													Marshal.ReleaseComObject(m_ConnectionPoint);
													m_ConnectionPoint = null;
													// After this the list is null even though other
													// remove_ methods may be called later; they all test
													// for null before scanning.
													m_aEventSinkHelpers = null;
												}

											break;
										}
								}
						}          
				}
		}

		/// <summary>
		/// Registers a SetUserLabel handler using the same lazy-Init, Advise, store-cookie, append
		/// sequence as the other add_ methods.
		/// </summary>
		public void add_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_SetUserLabelDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes the earliest SetUserLabel subscription that matches, leaving any later
		/// duplicates of the same handler advised.
		/// </summary>
		public void remove_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_SetUserLabelDelegate != null) && (l_sinkhelper.m_SetUserLabelDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a RefCombination handler; the cookie from Advise is the only link kept between
		/// this helper and its connection.
		/// </summary>
		public void add_RefCombination(IMyScriptObject_RefCombinationEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_RefCombinationDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one RefCombination subscription; the list position of a match does not matter,
		/// only that it is the first one found.
		/// </summary>
		public void remove_RefCombination(IMyScriptObject_RefCombinationEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_RefCombinationDelegate != null) && (l_sinkhelper.m_RefCombinationDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers an IsSuchSignal handler on its own helper so it can be unadvised independently
		/// of all other subscriptions.
		/// </summary>
		public void add_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_IsSuchSignalDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one IsSuchSignal subscription, and tears down the connection point only when the
		/// list becomes empty.
		/// </summary>
		public void remove_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_IsSuchSignalDelegate != null) && (l_sinkhelper.m_IsSuchSignalDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers an OpenTeachFile handler; this event and CloseTeachFile use separate fields
		/// and separate helpers, so each needs its own removal.
		/// </summary>
		public void add_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_OpenTeachFileDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one OpenTeachFile subscription by delegate equality on m_OpenTeachFileDelegate.
		/// </summary>
		public void remove_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_OpenTeachFileDelegate != null) && (l_sinkhelper.m_OpenTeachFileDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a CloseTeachFile handler through its own helper and cookie.
		/// </summary>
		public void add_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_CloseTeachFileDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one CloseTeachFile subscription; helpers added for OpenTeachFile are skipped
		/// because their m_CloseTeachFileDelegate is not set by their add_ method.
		/// </summary>
		public void remove_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_CloseTeachFileDelegate != null) && (l_sinkhelper.m_CloseTeachFileDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a SetButtonText handler with the shared lazy-Init and Advise sequence.
		/// </summary>
		public void add_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_SetButtonTextDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one SetButtonText subscription, or does nothing when the list is null or holds
		/// no match.
		/// </summary>
		public void remove_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_SetButtonTextDelegate != null) && (l_sinkhelper.m_SetButtonTextDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a LoadStandardLayout handler; Init runs here only when no other subscription
		/// currently holds the connection point.
		/// </summary>
		public void add_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_LoadStandardLayoutDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_LoadStandardLayoutDelegate != null) && (l_sinkhelper.m_LoadStandardLayoutDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a LoadTeachFile handler through its own helper and cookie.
		/// </summary>
		public void add_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_LoadTeachFileDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_LoadTeachFileDelegate != null) && (l_sinkhelper.m_LoadTeachFileDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers an IsOutputActive handler; the helper field m_IsOutputActiveDelegate is what
		/// remove_IsOutputActive later matches against.
		/// </summary>
		public void add_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_IsOutputActiveDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_IsOutputActiveDelegate != null) && (l_sinkhelper.m_IsOutputActiveDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a SingleVerify handler through its own helper and cookie.
		/// </summary>
		public void add_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_SingleVerifyDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_SingleVerifyDelegate != null) && (l_sinkhelper.m_SingleVerifyDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a GetPage handler; GetPage and SetPage use separate fields, so a handler added
		/// to one is not removed by the other.
		/// </summary>
		public void add_GetPage(IMyScriptObject_GetPageEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_GetPageDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_GetPage(IMyScriptObject_GetPageEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_GetPageDelegate != null) && (l_sinkhelper.m_GetPageDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a SetPage handler through its own helper and cookie.
		/// </summary>
		public void add_SetPage(IMyScriptObject_SetPageEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_SetPageDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_SetPage(IMyScriptObject_SetPageEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_SetPageDelegate != null) && (l_sinkhelper.m_SetPageDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a ToggleScreens handler through its own helper and cookie.
		/// </summary>
		public void add_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_ToggleScreensDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		public void remove_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_ToggleScreensDelegate != null) && (l_sinkhelper.m_ToggleScreensDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a PlayWave handler through its own helper and cookie.
		/// </summary>
		public void add_PlayWave(IMyScriptObject_PlayWaveEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_PlayWaveDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

		/// <summary>
		/// Removes one PlayWave subscription; if it was the only helper of any event left, the
		/// connection point is released and both shared fields are reset.
		/// </summary>
		public void remove_PlayWave(IMyScriptObject_PlayWaveEventHandler handler)
		{
			lock(this)
				{
					if(m_aEventSinkHelpers != null)
						{
							int l_sinkindex;
							IMyScriptObject_SinkHelper l_sinkhelper;
							int l_count;

							l_count = m_aEventSinkHelpers.Count;
							for(l_sinkindex = 0; l_sinkindex < l_count; l_sinkindex++)
								{
									l_sinkhelper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[l_sinkindex];
									if((l_sinkhelper.m_PlayWaveDelegate != null) && (l_sinkhelper.m_PlayWaveDelegate.Equals(handler)))
										{
											m_aEventSinkHelpers.RemoveAt(l_sinkindex);
											m_ConnectionPoint.Unadvise(l_sinkhelper.m_dwCookie);

											// If there are no more event sinks, clean up.

											if(l_count <= 1)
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
		/// Registers a Speak handler by storing it in m_SpeakDelegate on a new helper advised on
		/// the shared connection point.
		/// </summary>
		public void add_Speak(IMyScriptObject_SpeakEventHandler handler)
		{
			lock(this)
				{
					if( m_ConnectionPoint == null )
						Init();
					IMyScriptObject_SinkHelper l_sinkhelper = new IMyScriptObject_SinkHelper();
					int l_cookie = 0;
					// As in every add_ method, the out cookie overwrites the initial 0 only if
					// Advise returns normally.
					m_ConnectionPoint.Advise( l_sinkhelper, out l_cookie );
					l_sinkhelper.m_dwCookie = l_cookie;
					l_sinkhelper.m_SpeakDelegate = handler;
					m_aEventSinkHelpers.Add( l_sinkhelper );
				}
		}

	}
}
