/*
 * Lets managed code subscribe to and unsubscribe from the COM object's outgoing events through one
 * shared connection point, with one sink helper per subscribed delegate. Each add_ method takes
 * the instance lock and calls Init when no connection point is held. It then advises a new sink on
 * the connection point, stores the returned cookie and the delegate on that sink, and appends the
 * sink to m_aEventSinkHelpers. Each remove_ method takes the same lock, finds the first sink whose
 * delegate for that event equals the argument, takes it out of the list and unadvises its cookie.
 * When the last sink goes, the connection point is released and both shared fields are set to
 * null, so the next add goes through Init again.
 */
namespace Melreren
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class IMyScriptObject_EventProvider : Melreren.IMyScriptObject_Event, IDisposable
    {
        /// <summary>
        /// Registers a LoadFile handler with its own sink and cookie.
        /// </summary>
        public void add_LoadFile(Melreren.IMyScriptObject_LoadFileEventHandler p_Value)
        {
            // Locks on this instance, so add_ and remove_ calls for every event change
            // m_ConnectionPoint and m_aEventSinkHelpers one at a time. The Monitor.Exit in finally
            // releases the lock even when Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                // The connection point is null before the first subscription and again after the
                // last sink is removed. This check makes setup lazy and lets it happen again
                // later.
                if (m_ConnectionPoint == null)
                {
                    // The lines below use m_ConnectionPoint and m_aEventSinkHelpers with no
                    // further null checks, so they depend on the state Init leaves behind.
                    Init();
                }

                // Each subscription gets its own sink instead of sharing one. That way each has
                // its own cookie and can be unadvised without touching the others.
                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Advise runs before the list is changed. If it throws, no sink is added and the
                // list stays as it was.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                // The cookie is kept on the sink because remove_LoadFile later passes it to
                // Unadvise to disconnect exactly this sink.
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Only the LoadFile delegate of this sink is set here. The remove_ methods check
                // their own delegate field for null, and that check is how they skip sinks
                // registered for other events.
                EvSinkHelper.m_LoadFileDelegate = p_Value;
                // Adding the same delegate twice creates two sinks with two cookies, and each one
                // needs its own remove_LoadFile call.
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first LoadFile handler equal to p_Value.
        /// </summary>
        public void remove_LoadFile(Melreren.IMyScriptObject_LoadFileEventHandler p_Value)
        {
            // Takes the same instance lock as the add_ methods, so a sink cannot be added while
            // this loop walks the list.
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove. In that case,
                // removing a handler does nothing and raises no error.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once, before the loop. That is enough because the loop
                    // ends right after its single RemoveAt, and the value also shows afterwards
                    // whether the removed sink was the last one.
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        // List elements come back untyped and are cast to the sink helper type to
                        // reach its delegate fields and cookie.
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // The null test skips sinks added for other events. Delegate Equals
                        // matches on the same target and method, so a separately built delegate
                        // for the same method and instance still finds the sink.
                        if (EvSinkHelper.m_LoadFileDelegate != null && EvSinkHelper.m_LoadFileDelegate.Equals(p_Value))
                        {
                            // The sink leaves the list before Unadvise is called. If Unadvise
                            // throws, the sink is already gone from the list, and the connection
                            // point is not released, because the code below is skipped.
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            // The stored cookie tells the connection point which advise to undo.
                            // Other sinks stay connected and keep receiving events.
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // iNumHelpers is the count from before RemoveAt, so 1 means the list
                            // is now empty. Example: with 3 sinks and a match at index 1, the
                            // count is 3, that sink is unadvised, 2 remain and the connection
                            // point is kept.
                            if (iNumHelpers == 1)
                            {
                                // With no sinks left, the runtime's reference on the connection
                                // point is released. Setting both fields to null after this makes
                                // the next add_ call Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after the first match, so only one subscription is removed and
                            // the loop never indexes the shortened list. If nothing matches, the
                            // loop runs to the end and nothing changes.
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
        /// Registers a SetTriggerMacro handler with its own sink and cookie.
        /// </summary>
        public void add_SetTriggerMacro(Melreren.IMyScriptObject_SetTriggerMacroEventHandler p_Value)
        {
            // Same locking as add_LoadFile. SetTriggerMacro subscriptions share the one connection
            // point and sink list with every other event in this class.
            Monitor.Enter(this);
            try
            {
                // A connection point released by any event's remove_ call is set up again here
                // when the first SetTriggerMacro handler arrives.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // If Advise throws, the exception passes to the caller after the lock is released,
                // and no sink is recorded.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Only the SetTriggerMacro delegate is stored, so remove_SetTriggerMacro can find
                // this sink by that field alone.
                EvSinkHelper.m_SetTriggerMacroDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first SetTriggerMacro handler equal to p_Value.
        /// </summary>
        public void remove_SetTriggerMacro(Melreren.IMyScriptObject_SetTriggerMacroEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // With nothing subscribed to any event, the list is null and this remove returns
                // without touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Sinks holding a delegate for another event have this field null and are
                        // passed over.
                        if (EvSinkHelper.m_SetTriggerMacroDelegate != null && EvSinkHelper.m_SetTriggerMacroDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: if this SetTriggerMacro sink is the only one left, the
                            // count is 1. The list empties, and the connection point is released
                            // and set to null.
                            if (iNumHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Removes just one matching subscription. A delegate added twice needs
                            // a second call.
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
        /// Registers a SetHomannString handler with its own sink and cookie.
        /// </summary>
        public void add_SetHomannString(Melreren.IMyScriptObject_SetHomannStringEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Init runs only when no connection point is held, so it happens at most once
                // between the first add and the last remove.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The sink is advised on the shared connection point and gets a fresh cookie for
                // this subscription alone.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Ties the SetHomannString delegate to this sink. Its other delegate fields are
                // not set here.
                EvSinkHelper.m_SetHomannStringDelegate = p_Value;
                // The sink is appended, so earlier subscriptions come first in the list and are
                // matched first by the remove_ scan.
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first SetHomannString handler equal to p_Value.
        /// </summary>
        public void remove_SetHomannString(Melreren.IMyScriptObject_SetHomannStringEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Holds the pre-removal count, used both as the loop bound and to detect that
                    // the list has become empty.
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // First sink in list order whose SetHomannString delegate equals p_Value
                        // is the one removed.
                        if (EvSinkHelper.m_SetHomannStringDelegate != null && EvSinkHelper.m_SetHomannStringDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: with 2 sinks the count is 2, so after removing one, the
                            // connection point stays for the remaining sink.
                            if (iNumHelpers == 1)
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
        /// Registers a JogOn handler with its own sink and cookie.
        /// </summary>
        public void add_JogOn(Melreren.IMyScriptObject_JogOnEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Lazy setup, as in the other add_ methods. Nothing connects until some handler is
                // added.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Advise both connects the new sink and returns the cookie needed later to
                // disconnect it.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Ties the JogOn delegate to this sink, so remove_JogOn can find it by that field.
                EvSinkHelper.m_JogOnDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first JogOn handler equal to p_Value.
        /// </summary>
        public void remove_JogOn(Melreren.IMyScriptObject_JogOnEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once. RemoveAt below changes the real count, but the loop ends right
                    // after it.
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Delegate equality, not reference identity of the wrapper, decides the
                        // match.
                        if (EvSinkHelper.m_JogOnDelegate != null && EvSinkHelper.m_JogOnDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            // Only this JogOn sink's advise is undone. Sinks for other events stay
                            // connected.
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            if (iNumHelpers == 1)
                            {
                                // Reached only when this JogOn sink was the single remaining sink
                                // of any event.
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
        /// Registers a JogOff handler with its own sink and cookie.
        /// </summary>
        public void add_JogOff(Melreren.IMyScriptObject_JogOffEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // After a full teardown by any remove_ method, this check sends the first JogOff
                // subscription back through Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // If Advise throws, nothing is added and the lock is still released by finally.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Each sink carries one event's delegate. Here it is JogOff.
                EvSinkHelper.m_JogOffDelegate = p_Value;
                // Called while still holding the lock, so a concurrent remove_ cannot see a sink
                // that has been advised but not yet listed.
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first JogOff handler equal to p_Value.
        /// </summary>
        public void remove_JogOff(Melreren.IMyScriptObject_JogOffEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // No list means no subscriptions, so there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Sinks whose JogOff delegate is null belong to other events and are
                        // skipped.
                        if (EvSinkHelper.m_JogOffDelegate != null && EvSinkHelper.m_JogOffDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: 1 sink listed, and it matches; after RemoveAt the list is
                            // empty, so the COM reference is released.
                            if (iNumHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // One removal per call. The remaining sinks keep their order.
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
        /// Registers a OpenSubFile handler with its own sink and cookie.
        /// </summary>
        public void add_OpenSubFile(Melreren.IMyScriptObject_OpenSubFileEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point on demand for the first OpenSubFile subscription if
                // none is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Each Advise returns a separate cookie for this sink on the shared connection
                // point.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // This sink serves only OpenSubFile. Its other delegate fields are not set here.
                EvSinkHelper.m_OpenSubFileDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first OpenSubFile handler equal to p_Value.
        /// </summary>
        public void remove_OpenSubFile(Melreren.IMyScriptObject_OpenSubFileEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Matches the first sink whose OpenSubFile delegate equals p_Value. Later
                        // duplicates stay.
                        if (EvSinkHelper.m_OpenSubFileDelegate != null && EvSinkHelper.m_OpenSubFileDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // The count taken before removal decides teardown: 1 means nothing is
                            // left.
                            if (iNumHelpers == 1)
                            {
                                // The shared COM reference is released only when no sink of any
                                // event remains.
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
        /// Registers a SetToolX handler with its own sink and cookie.
        /// </summary>
        public void add_SetToolX(Melreren.IMyScriptObject_SetToolXEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy setup as the other add_ methods, guarded by the instance lock.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The new sink is connected before its delegate is stored and before it is listed.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the SetToolX delegate on the sink created for this call.
                EvSinkHelper.m_SetToolXDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first SetToolX handler equal to p_Value.
        /// </summary>
        public void remove_SetToolX(Melreren.IMyScriptObject_SetToolXEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no sinks exist, so nothing is done.
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // The null test and delegate equality together pick the SetToolX sink to
                        // drop.
                        if (EvSinkHelper.m_SetToolXDelegate != null && EvSinkHelper.m_SetToolXDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            // Undoes only this sink's advise, identified by its cookie.
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            if (iNumHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Ends the scan at the first match so the stale count is never used to
                            // index the shortened list.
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
        /// Registers a SetToolZ handler with its own sink and cookie.
        /// </summary>
        public void add_SetToolZ(Melreren.IMyScriptObject_SetToolZEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Init is reached only while the connection point is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // A failing Advise leaves the list and fields as they were, apart from anything
                // Init already did.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Links the SetToolZ delegate to this sink alone.
                EvSinkHelper.m_SetToolZDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first SetToolZ handler equal to p_Value.
        /// </summary>
        public void remove_SetToolZ(Melreren.IMyScriptObject_SetToolZEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Sinks registered for other events have a null SetToolZ delegate and are
                        // not matched.
                        if (EvSinkHelper.m_SetToolZDelegate != null && EvSinkHelper.m_SetToolZDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: 4 sinks, and one SetToolZ match; the count is 4, so 3 sinks
                            // stay and the connection point is kept.
                            if (iNumHelpers == 1)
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
        /// Registers a GetTurretAng handler with its own sink and cookie.
        /// </summary>
        public void add_GetTurretAng(Melreren.IMyScriptObject_GetTurretAngEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // The first GetTurretAng subscription after a teardown sets up the connection
                // point again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The cookie from this call becomes the only way to unadvise this sink later.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // The GetTurretAng delegate is stored on a sink of its own.
                EvSinkHelper.m_GetTurretAngDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first GetTurretAng handler equal to p_Value.
        /// </summary>
        public void remove_GetTurretAng(Melreren.IMyScriptObject_GetTurretAngEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Compares only the GetTurretAng field, so a sink added for any other
                        // event never matches here.
                        if (EvSinkHelper.m_GetTurretAngDelegate != null && EvSinkHelper.m_GetTurretAngDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Only a sink count of exactly 1 before removal leads to releasing the
                            // connection point.
                            if (iNumHelpers == 1)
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
        /// Registers a GetFiFoEntry handler with its own sink and cookie.
        /// </summary>
        public void add_GetFiFoEntry(Melreren.IMyScriptObject_GetFiFoEntryEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // The connection point is set up here only when it is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Connects a new sink for GetFiFoEntry, with a cookie of its own.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Ties the GetFiFoEntry delegate to the sink advised just above.
                EvSinkHelper.m_GetFiFoEntryDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first GetFiFoEntry handler equal to p_Value.
        /// </summary>
        public void remove_GetFiFoEntry(Melreren.IMyScriptObject_GetFiFoEntryEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // The first GetFiFoEntry sink in list order whose delegate equals p_Value
                        // is removed.
                        if (EvSinkHelper.m_GetFiFoEntryDelegate != null && EvSinkHelper.m_GetFiFoEntryDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            if (iNumHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting the list to null, not just emptying it, is what the null
                                // check at the top of each remove_ relies on.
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
        /// Registers a RunProgram handler with its own sink and cookie.
        /// </summary>
        public void add_RunProgram(Melreren.IMyScriptObject_RunProgramEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // When no connection point is held, the first RunProgram subscription triggers
                // Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The sink is advised while the lock is held, so list and connection point change
                // together.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Ties the RunProgram delegate to the sink advised just above.
                EvSinkHelper.m_RunProgramDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first RunProgram handler equal to p_Value.
        /// </summary>
        public void remove_RunProgram(Melreren.IMyScriptObject_RunProgramEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Sinks for other events, and RunProgram sinks with a different delegate,
                        // are skipped.
                        if (EvSinkHelper.m_RunProgramDelegate != null && EvSinkHelper.m_RunProgramDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: 1 sink and it matches; after this, m_ConnectionPoint and
                            // m_aEventSinkHelpers are both null.
                            if (iNumHelpers == 1)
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
        /// Registers a SendFIFO handler with its own sink and cookie.
        /// </summary>
        public void add_SendFIFO(Melreren.IMyScriptObject_SendFIFOEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point when it is null, under the instance lock.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Each SendFIFO subscription gets its own advise and cookie.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the SendFIFO delegate on this sink.
                EvSinkHelper.m_SendFIFODelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first SendFIFO handler equal to p_Value.
        /// </summary>
        public void remove_SendFIFO(Melreren.IMyScriptObject_SendFIFOEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // The first matching SendFIFO sink is the one removed. Duplicates need
                        // further calls.
                        if (EvSinkHelper.m_SendFIFODelegate != null && EvSinkHelper.m_SendFIFODelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            // Undoes only this sink's advise. Other subscriptions are unaffected.
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            if (iNumHelpers == 1)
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
        /// Registers a Round handler with its own sink and cookie.
        /// </summary>
        public void add_Round(Melreren.IMyScriptObject_RoundEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // The first Round subscription after a teardown goes through Init again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The cookie returned here is needed by remove_Round.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // This sink carries the Round delegate only.
                EvSinkHelper.m_RoundDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first Round handler equal to p_Value.
        /// </summary>
        public void remove_Round(Melreren.IMyScriptObject_RoundEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Checks only the Round delegate field. The similarly named roun event has
                        // a field of its own and does not match here.
                        if (EvSinkHelper.m_RoundDelegate != null && EvSinkHelper.m_RoundDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Releases the connection point only when this was the last sink of
                            // any event.
                            if (iNumHelpers == 1)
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
        /// Registers a roun handler with its own sink and cookie.
        /// </summary>
        public void add_roun(Melreren.IMyScriptObject_rounEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Same on-demand setup as every add_ method in this class.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Advises a separate sink for roun on the shared connection point.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the delegate in the roun field, which is separate from the Round field.
                EvSinkHelper.m_rounDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first roun handler equal to p_Value.
        /// </summary>
        public void remove_roun(Melreren.IMyScriptObject_rounEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Matches by the roun field, so Round sinks are never removed by this
                        // method.
                        if (EvSinkHelper.m_rounDelegate != null && EvSinkHelper.m_rounDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // A pre-removal count of 1 means the list is now empty and teardown
                            // follows.
                            if (iNumHelpers == 1)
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
        /// Registers a nFmt handler with its own sink and cookie.
        /// </summary>
        public void add_nFmt(Melreren.IMyScriptObject_nFmtEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point for the first nFmt handler if none is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Each nFmt subscription gets a cookie of its own from the connection point.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the nFmt delegate on this sink only.
                EvSinkHelper.m_nFmtDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first nFmt handler equal to p_Value.
        /// </summary>
        public void remove_nFmt(Melreren.IMyScriptObject_nFmtEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Finds the first sink whose nFmt delegate equals p_Value.
                        if (EvSinkHelper.m_nFmtDelegate != null && EvSinkHelper.m_nFmtDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: 2 sinks, and one nFmt match; the count is 2, so the
                            // connection point stays for the other sink.
                            if (iNumHelpers == 1)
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
        /// Registers a ZeroTHC handler with its own sink and cookie.
        /// </summary>
        public void add_ZeroTHC(Melreren.IMyScriptObject_ZeroTHCEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Lazy setup guarded by the lock, as in the other add_ methods.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Connects a new ZeroTHC sink and returns its cookie.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the ZeroTHC delegate on this sink.
                EvSinkHelper.m_ZeroTHCDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first ZeroTHC handler equal to p_Value.
        /// </summary>
        public void remove_ZeroTHC(Melreren.IMyScriptObject_ZeroTHCEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Sinks for other events have this field null and are skipped.
                        if (EvSinkHelper.m_ZeroTHCDelegate != null && EvSinkHelper.m_ZeroTHCDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            if (iNumHelpers == 1)
                            {
                                // Teardown happens only when no sink of any event remains.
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
        /// Registers a IsWiz handler with its own sink and cookie.
        /// </summary>
        public void add_IsWiz(Melreren.IMyScriptObject_IsWizEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point on demand for the first IsWiz handler.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Advises a separate sink for this IsWiz subscription.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the IsWiz delegate on this sink only.
                EvSinkHelper.m_IsWizDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first IsWiz handler equal to p_Value.
        /// </summary>
        public void remove_IsWiz(Melreren.IMyScriptObject_IsWizEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // The first sink in list order whose IsWiz delegate equals p_Value is
                        // removed.
                        if (EvSinkHelper.m_IsWizDelegate != null && EvSinkHelper.m_IsWizDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // A pre-removal count of 1 means the list is empty now, so the COM
                            // reference is released.
                            if (iNumHelpers == 1)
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
        /// Registers a WaitForPoll handler with its own sink and cookie.
        /// </summary>
        public void add_WaitForPoll(Melreren.IMyScriptObject_WaitForPollEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point again if a previous teardown left it null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The cookie from Advise is stored so that remove_WaitForPoll can disconnect this
                // sink.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Stores the WaitForPoll delegate on this sink.
                EvSinkHelper.m_WaitForPollDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first WaitForPoll handler equal to p_Value.
        /// </summary>
        public void remove_WaitForPoll(Melreren.IMyScriptObject_WaitForPollEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // Matches only WaitForPoll sinks whose delegate equals p_Value.
                        if (EvSinkHelper.m_WaitForPollDelegate != null && EvSinkHelper.m_WaitForPollDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Example: 1 WaitForPoll sink and no others; removing it empties the
                            // list and releases the connection point.
                            if (iNumHelpers == 1)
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
        /// Registers a SetModIOString handler with its own sink and cookie.
        /// </summary>
        public void add_SetModIOString(Melreren.IMyScriptObject_SetModIOStringEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // Sets up the connection point for the first SetModIOString handler when none is
                // held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // Each SetModIOString subscription is advised separately and gets a cookie of its
                // own.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                // Ties the SetModIOString delegate to the sink advised just above.
                EvSinkHelper.m_SetModIOStringDelegate = p_Value;
                // Appended under the lock, so the sink list and the connection point's advises
                // stay in step.
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
