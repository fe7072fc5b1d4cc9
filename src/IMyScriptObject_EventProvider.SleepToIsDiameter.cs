/*
 * Connects .NET delegates to a COM connection point. Each add method calls Init when
 * m_ConnectionPoint is null, then creates a new sink helper and registers it with Advise. It
 * stores the returned cookie and that event's one delegate on the helper, then appends the helper
 * to a list shared by every event kind. Each remove method finds the first helper whose field for
 * its event equals the given delegate, drops it and calls Unadvise with its cookie. If that helper
 * was the last one, the method also releases the connection point and nulls both fields, so a
 * later add starts over through Init. Every method runs under the instance's monitor.
 */
namespace Melreren
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class IMyScriptObject_EventProvider : Melreren.IMyScriptObject_Event, IDisposable
    {
        /// <summary>
        /// Unsubscribes one SetModIOString handler by finding the helper that carries it. Helpers
        /// for every event share m_aEventSinkHelpers, so the scan may pass many helpers whose
        /// m_SetModIOStringDelegate is null before it reaches a match. When nothing matches, the
        /// method returns without changing anything.
        /// </summary>
        public void remove_SetModIOString(Melreren.IMyScriptObject_SetModIOStringEventHandler p_Value)
        {
            // Every add and remove method here locks the same object, the provider instance. So no
            // two of them edit the list, call Advise or Unadvise, or tear down m_ConnectionPoint
            // at the same time on one provider.
            Monitor.Enter(this);
            try
            {
                // A null list means no add has run yet, or the last helper was removed and the
                // fields were cleared. In either case the remove is a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken once and used twice: as the loop bound, and after a match
                    // as the size before removal. The loop never continues past RemoveAt, so the
                    // now stale bound never indexes beyond the shortened list.
                    int iNumHelpers = m_aEventSinkHelpers.Count;

                    for (int iHelper = 0; iHelper < iNumHelpers; iHelper++)
                    {
                        Melreren.IMyScriptObject_SinkHelper EvSinkHelper = (Melreren.IMyScriptObject_SinkHelper)m_aEventSinkHelpers[iHelper];
                        // A helper has only the delegate field of the event it was added for, and
                        // the null check skips helpers of other events. Delegate.Equals compares
                        // target and method, so a separately created delegate for the same method
                        // on the same object also matches.
                        if (EvSinkHelper.m_SetModIOStringDelegate != null && EvSinkHelper.m_SetModIOStringDelegate.Equals(p_Value))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list, the exception passes
                            // through the finally and the connection point is not released.
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // iNumHelpers is the count before RemoveAt, so 1 means the list is now
                            // empty. Example: with one Sleep helper and one Message helper,
                            // iNumHelpers is 2, and removing either one keeps the connection
                            // point.
                            if (iNumHelpers == 1)
                            {
                                // Releases the runtime wrapper of the COM connection point, then
                                // clears both fields. The next add sees m_ConnectionPoint as null
                                // and calls Init, and later removes take the early exit at the
                                // null list, so the released wrapper is not used again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops at the first match. A delegate added twice has two helpers
                            // with two cookies, so one call removes only the earlier one and a
                            // second call is needed for the other.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs even when Unadvise or ReleaseComObject throws, so a failed call does not
                // leave the monitor held.
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Sleep handler. Nothing checks for an existing subscription of the same
        /// delegate, so each call adds its own helper and makes its own Advise call.
        /// </summary>
        public void add_Sleep(Melreren.IMyScriptObject_SleepEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint serves as the initialised flag. It is null before the first
                // add and again after the last helper is removed, and only then does Init run.
                if (m_ConnectionPoint == null)
                {
                    // The lines below call Advise on m_ConnectionPoint and Add on
                    // m_aEventSinkHelpers, so they rely on Init leaving both fields set. Init runs
                    // while the monitor is held, so two first subscriptions on different threads
                    // cannot both reach it.
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                // Advise overwrites the starting value through the out parameter. The cookie it
                // returns is what remove later passes to Unadvise to disconnect this exact helper.
                int dwMSICookie = 0;
                // Advise runs before the helper is stored. If it throws, nothing is added to the
                // list, the finally releases the monitor, and m_ConnectionPoint stays set even if
                // the list is empty.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SleepDelegate = p_Value;
                // The helper goes on the end of the list. Remove scans from index 0, so the oldest
                // matching subscription of a delegate is removed first.
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a Sleep handler by matching m_SleepDelegate. A null or never-added p_Value
        /// matches nothing, because Equals on a stored delegate returns false for it, so the list
        /// and connection point stay as they are.
        /// </summary>
        public void remove_Sleep(Melreren.IMyScriptObject_SleepEventHandler p_Value)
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
                        if (EvSinkHelper.m_SleepDelegate != null && EvSinkHelper.m_SleepDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);
                            // Teardown depends on the total helper count across all events, not on
                            // how many Sleep handlers remain. Removing the last Sleep handler
                            // keeps the connection point alive while any other event still has a
                            // helper.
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
        /// Subscribes a SendFIFOcr handler on the same connection point and list that every other
        /// event here uses. Its helper therefore counts toward the total that decides when the
        /// connection point is released.
        /// </summary>
        public void add_SendFIFOcr(Melreren.IMyScriptObject_SendFIFOcrEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each subscription gets a new helper, which keeps one delegate and one cookie
                // together. That pairing is what lets the remove method find the right cookie from
                // the delegate alone.
                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SendFIFOcrDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose m_SendFIFOcrDelegate equals p_Value. Example: in [A
        /// Sleep, B SendFIFOcr, C SendFIFOcr with the same delegate], iNumHelpers is 3. Index 0 is
        /// skipped by the null check, index 1 matches and is removed and unadvised, the loop
        /// breaks, and C stays subscribed.
        /// </summary>
        public void remove_SendFIFOcr(Melreren.IMyScriptObject_SendFIFOcrEventHandler p_Value)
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
                        if (EvSinkHelper.m_SendFIFOcrDelegate != null && EvSinkHelper.m_SendFIFOcrDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a SendFIFObyte handler. The monitor is held from the Init check until the
        /// helper is in the list, so a concurrent remove cannot see a helper that is advised but
        /// not yet listed.
        /// </summary>
        public void add_SendFIFObyte(Melreren.IMyScriptObject_SendFIFObyteEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                // The helper itself is passed as the sink object. The connection point keeps its
                // reference to it until Unadvise is called with the returned cookie.
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SendFIFObyteDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one SendFIFObyte subscription. When the list exists but holds no helpers,
        /// iNumHelpers is 0, the loop body never runs and the method returns with no side effects.
        /// </summary>
        public void remove_SendFIFObyte(Melreren.IMyScriptObject_SendFIFObyteEventHandler p_Value)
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
                        if (EvSinkHelper.m_SendFIFObyteDelegate != null && EvSinkHelper.m_SendFIFObyteDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a SendFIFOword handler. The delegate is stored only after Advise has returned
        /// its cookie, and the helper is listed last, so every helper these methods list already
        /// has both its cookie and its delegate.
        /// </summary>
        public void add_SendFIFOword(Melreren.IMyScriptObject_SendFIFOwordEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SendFIFOwordDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one SendFIFOword subscription by delegate equality, not by helper identity. The
        /// caller never needs to know which helper or cookie was created for the handler.
        /// </summary>
        public void remove_SendFIFOword(Melreren.IMyScriptObject_SendFIFOwordEventHandler p_Value)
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
                        if (EvSinkHelper.m_SendFIFOwordDelegate != null && EvSinkHelper.m_SendFIFOwordDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
                            // Unadvise takes the cookie that Advise returned when this helper was
                            // added, so it disconnects only this sink. Helpers of other events
                            // keep their own cookies and stay connected.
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
        /// Subscribes a SetTimer handler. A multicast p_Value is stored as one unit, and at removal
        /// only a delegate with the same invocation list equals it.
        /// </summary>
        public void add_SetTimer(Melreren.IMyScriptObject_SetTimerEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SetTimerDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a SetTimer handler. Example: a single SetTimer helper with cookie k is the
        /// only entry, so iNumHelpers is 1. The match at index 0 is removed, Unadvise(k) runs, and
        /// because the count was 1 the connection point is released and both fields stay null until
        /// the next add.
        /// </summary>
        public void remove_SetTimer(Melreren.IMyScriptObject_SetTimerEventHandler p_Value)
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
                        if (EvSinkHelper.m_SetTimerDelegate != null && EvSinkHelper.m_SetTimerDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a GetTimer handler. After every helper has been removed, subscribing goes
        /// through Init again, because teardown in the remove methods leaves m_ConnectionPoint
        /// null.
        /// </summary>
        public void add_GetTimer(Melreren.IMyScriptObject_GetTimerEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_GetTimerDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a GetTimer handler. When nothing matches, the loop runs up to iNumHelpers
        /// without removing or unadvising anything, and no exception signals the miss.
        /// </summary>
        public void remove_GetTimer(Melreren.IMyScriptObject_GetTimerEventHandler p_Value)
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
                        if (EvSinkHelper.m_GetTimerDelegate != null && EvSinkHelper.m_GetTimerDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes an AskTextQuestion handler. If Init throws, the exception leaves after the
        /// finally releases the monitor, no helper is created and Advise is never attempted.
        /// </summary>
        public void add_AskTextQuestion(Melreren.IMyScriptObject_AskTextQuestionEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_AskTextQuestionDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes an AskTextQuestion handler. The field is tested for null before Equals,
        /// because helpers made for other events leave it unset and calling Equals on it would
        /// throw.
        /// </summary>
        public void remove_AskTextQuestion(Melreren.IMyScriptObject_AskTextQuestionEventHandler p_Value)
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
                        if (EvSinkHelper.m_AskTextQuestionDelegate != null && EvSinkHelper.m_AskTextQuestionDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a GetDROString handler. Every add, whatever its event, appends to the one
        /// list, so the list mixes event kinds in the order they were subscribed.
        /// </summary>
        public void add_GetDROString(Melreren.IMyScriptObject_GetDROStringEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_GetDROStringDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a GetDROString handler. The scan grows with the number of helpers for all
        /// events, because it cannot skip straight to helpers of this event.
        /// </summary>
        public void remove_GetDROString(Melreren.IMyScriptObject_GetDROStringEventHandler p_Value)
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
                        if (EvSinkHelper.m_GetDROStringDelegate != null && EvSinkHelper.m_GetDROStringDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a Message handler. Example: adding Sleep h1, Message h2 and Message h2 again
        /// gives three helpers, three cookies and three Advise calls, but only the first add calls
        /// Init.
        /// </summary>
        public void add_Message(Melreren.IMyScriptObject_MessageEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_MessageDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a Message handler. Example: with [Sleep h1, Message h2, Message h2], index
        /// 1 matches and the list becomes [Sleep h1, Message h2] with the connection point kept. A
        /// second call removes the other Message helper, and a later remove_Sleep then triggers the
        /// count-1 teardown.
        /// </summary>
        public void remove_Message(Melreren.IMyScriptObject_MessageEventHandler p_Value)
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
                        if (EvSinkHelper.m_MessageDelegate != null && EvSinkHelper.m_MessageDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes an IsStopped handler. Each call that returns normally makes exactly one
        /// Advise call and grows the list by exactly one helper.
        /// </summary>
        public void add_IsStopped(Melreren.IMyScriptObject_IsStoppedEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_IsStoppedDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes an IsStopped handler. A match makes one Unadvise call and shrinks the list
        /// by one, undoing a single add.
        /// </summary>
        public void remove_IsStopped(Melreren.IMyScriptObject_IsStoppedEventHandler p_Value)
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
                        if (EvSinkHelper.m_IsStoppedDelegate != null && EvSinkHelper.m_IsStoppedDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a SaveWizard handler. The new helper starts with no delegate set and gets
        /// only m_SaveWizardDelegate here, which is the one field remove_SaveWizard tests.
        /// </summary>
        public void add_SaveWizard(Melreren.IMyScriptObject_SaveWizardEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SaveWizardDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a SaveWizard handler. The list is edited in place while it is walked by
        /// index, which is why the loop exits right after RemoveAt instead of looking for more
        /// matches.
        /// </summary>
        public void remove_SaveWizard(Melreren.IMyScriptObject_SaveWizardEventHandler p_Value)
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
                        if (EvSinkHelper.m_SaveWizardDelegate != null && EvSinkHelper.m_SaveWizardDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a SingleVerifyReport handler. The try starts right after Monitor.Enter, so
        /// the finally releases the monitor on every path out, including exceptions from Init,
        /// Advise or the list.
        /// </summary>
        public void add_SingleVerifyReport(Melreren.IMyScriptObject_SingleVerifyReportEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SingleVerifyReportDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a SingleVerifyReport handler. After the last-helper teardown
        /// m_aEventSinkHelpers is null, so repeating the call with the same delegate takes the
        /// early exit at the null check.
        /// </summary>
        public void remove_SingleVerifyReport(Melreren.IMyScriptObject_SingleVerifyReportEventHandler p_Value)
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
                        if (EvSinkHelper.m_SingleVerifyReportDelegate != null && EvSinkHelper.m_SingleVerifyReportDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a SetIJMode handler. The add and remove methods for one event share only the
        /// list, the connection point and the monitor with the other events. Any new event pair
        /// must use those three in the same way.
        /// </summary>
        public void add_SetIJMode(Melreren.IMyScriptObject_SetIJModeEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_SetIJModeDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a SetIJMode handler. The comparison calls Equals on the stored delegate
        /// with p_Value as the argument, so the stored delegate's equality rules decide the match.
        /// </summary>
        public void remove_SetIJMode(Melreren.IMyScriptObject_SetIJModeEventHandler p_Value)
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
                        if (EvSinkHelper.m_SetIJModeDelegate != null && EvSinkHelper.m_SetIJModeDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a GetIJMode handler. Only m_ConnectionPoint is checked, not the list, so a
        /// set connection point with an empty list, left after a failed Advise, is reused without
        /// calling Init.
        /// </summary>
        public void add_GetIJMode(Melreren.IMyScriptObject_GetIJModeEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_GetIJModeDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a GetIJMode handler. The count-1 release assumes every listed helper has an
        /// advise connection on the current connection point. The add methods keep that true by
        /// listing a helper only after Advise succeeds.
        /// </summary>
        public void remove_GetIJMode(Melreren.IMyScriptObject_GetIJModeEventHandler p_Value)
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
                        if (EvSinkHelper.m_GetIJModeDelegate != null && EvSinkHelper.m_GetIJModeDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a GetMinPass handler. The cookie is a plain int copied onto the helper, and
        /// it is all the remove method needs to disconnect this sink.
        /// </summary>
        public void add_GetMinPass(Melreren.IMyScriptObject_GetMinPassEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_GetMinPassDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a GetMinPass handler. If ReleaseComObject throws, the entry is already
        /// removed and unadvised, but both fields keep their values because the nulling comes after
        /// the release.
        /// </summary>
        public void remove_GetMinPass(Melreren.IMyScriptObject_GetMinPassEventHandler p_Value)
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
                        if (EvSinkHelper.m_GetMinPassDelegate != null && EvSinkHelper.m_GetMinPassDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes an AppendTeachFile handler. The local dwMSICookie only carries the out value
        /// from Advise to the helper's m_dwCookie field.
        /// </summary>
        public void add_AppendTeachFile(Melreren.IMyScriptObject_AppendTeachFileEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_AppendTeachFileDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes an AppendTeachFile handler. Example: two helpers give iNumHelpers 2, and a
        /// match at index 1 leaves one helper and keeps the connection point. Removing that
        /// remaining helper later sees iNumHelpers 1 and releases.
        /// </summary>
        public void remove_AppendTeachFile(Melreren.IMyScriptObject_AppendTeachFileEventHandler p_Value)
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
                        if (EvSinkHelper.m_AppendTeachFileDelegate != null && EvSinkHelper.m_AppendTeachFileDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes a Random handler. No remove method other than remove_Random compares
        /// m_RandomDelegate, so removals for other events never detach this helper.
        /// </summary>
        public void add_Random(Melreren.IMyScriptObject_RandomEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_RandomDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a Random handler, taking the first match in list order, and releases the
        /// connection point only when that match was the only helper of any event.
        /// </summary>
        public void remove_Random(Melreren.IMyScriptObject_RandomEventHandler p_Value)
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
                        if (EvSinkHelper.m_RandomDelegate != null && EvSinkHelper.m_RandomDelegate.Equals(p_Value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iHelper);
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
        /// Subscribes an IsDiameter handler with the same steps as the other add methods: Init on
        /// first use, Advise a new helper, record its cookie and delegate, and append it, all under
        /// the monitor.
        /// </summary>
        public void add_IsDiameter(Melreren.IMyScriptObject_IsDiameterEventHandler p_Value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                Melreren.IMyScriptObject_SinkHelper EvSinkHelper = new Melreren.IMyScriptObject_SinkHelper();
                int dwMSICookie = 0;
                m_ConnectionPoint.Advise(EvSinkHelper, out dwMSICookie);
                EvSinkHelper.m_dwCookie = dwMSICookie;

                EvSinkHelper.m_IsDiameterDelegate = p_Value;
                m_aEventSinkHelpers.Add(EvSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
