/*
 * Adapts .NET delegate subscriptions to COM connection-point events on the object passed to the
 * constructor. Each add_ method locks the instance, calls Init when no connection point is held,
 * advises a new sink helper, and records that helper with its cookie and the single delegate it
 * carries. Each remove_ method finds the first helper whose field for that event equals the
 * handler, drops it from the list and unadvises it. Removing the last helper of all releases the
 * connection point and nulls both shared fields, so the next add_ call starts over through Init.
 * Dispose and the finalizer both go through Cleanup, and every add_, remove_ and Cleanup path
 * holds the lock on this while it touches m_ConnectionPoint and m_aEventSinkHelpers.
 */
namespace Melreren
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IMyScriptObject_EventProvider : IDisposable, IMyScriptObject_Event
    {
        /// <summary>
        /// Stores the container only and asks it for nothing yet, so building a provider causes no
        /// COM traffic until the first add_ call.
        /// </summary>
        public IMyScriptObject_EventProvider(object Container)
        {
            // The cast throws InvalidCastException if Container does not implement
            // IConnectionPointContainer, so a wrong object fails here rather than at the first
            // subscription.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) Container;
        }

        /// <summary>
        /// Unadvises any remaining sinks and releases the connection point, then removes the
        /// instance from finalization so Cleanup does not run a second time from the finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            // SuppressFinalize comes after Cleanup, so the finalizer stays registered as a
            // fallback if Cleanup is never reached.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when Dispose was not called, and then gives the same teardown as Dispose
        /// through Cleanup.
        /// </summary>
        ~IMyScriptObject_EventProvider()
        {
            this.Cleanup();
        }

        /// <summary>
        /// Unadvises every listed sink by its cookie and releases the connection point. It runs from
        /// the finalizer too, so no exception leaves it.
        /// </summary>
        private void Cleanup()
        {
            // Taking the same lock as add_ and remove_ keeps the list from changing while the loop
            // below walks it.
            Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint is null both before the first subscription and after the last
                // remove_ call, and in either case there is nothing to unadvise or release.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IMyScriptObject_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each helper's cookie comes from its own Advise call in an add_ method,
                        // so this undoes every subscription still in the list, one call per
                        // helper.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs after the loop, so the sinks are unadvised before the connection point
                    // they were registered on is released.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One helper and one Advise per call, so adding the same handler twice gives two sinks
        /// with two cookies, and it takes two remove_CloseDigFile calls to detach both.
        /// </summary>
        public void add_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The lines below use m_ConnectionPoint and m_aEventSinkHelpers straight away, so
                // both must be non-null once this branch is done, including after a remove_ call
                // has nulled them.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own helper even when other events already have
                // helpers, because a remove_ method matches on exactly one delegate field of one
                // helper.
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper never reaches the list and the exception leaves
                // through the finally, so the list holds only helpers that were advised.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is kept on the helper because remove_ and Cleanup need it for
                // Unadvise.
                helper.m_dwCookie = pdwCookie;
                // Only the CloseDigFile field is set, so this helper's other delegate fields stay
                // null and the other remove_ methods pass over it.
                helper.m_CloseDigFileDelegate = handler;
                // The list holds helpers for every event type, so its count is the total number of
                // live subscriptions across all events.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_CloseDigFile, with the handler stored in m_CodeDelegate, which is the
        /// only field remove_Code compares.
        /// </summary>
        public void add_Code(IMyScriptObject_CodeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // For example, after add_Code(h) followed by add_THCOn(h), the list holds two
                // helpers, one with only m_CodeDelegate set and one with only m_THCOnDelegate set.
                helper.m_CodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for GetPortByte, and the helper is found again
        /// only through m_GetPortByteDelegate.
        /// </summary>
        public void add_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // A helper added here is matched only by remove_GetPortByte. Cleanup still
                // unadvises it by its cookie whatever its delegate field.
                helper.m_GetPortByteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for GetScale. Init is called only while no
        /// connection point is held, so it runs once per stretch of live subscriptions.
        /// </summary>
        public void add_GetScale(IMyScriptObject_GetScaleEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GetScaleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for IsMoving, with the handler kept in
        /// m_IsMovingDelegate.
        /// </summary>
        public void add_IsMoving(IMyScriptObject_IsMovingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_IsMovingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for PutPortByte, with the handler kept in
        /// m_PutPortByteDelegate.
        /// </summary>
        public void add_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PutPortByteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for SendSerial, with the handler kept in
        /// m_SendSerialDelegate.
        /// </summary>
        public void add_SendSerial(IMyScriptObject_SendSerialEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SendSerialDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for SetScale, with the handler kept in
        /// m_SetScaleDelegate.
        /// </summary>
        public void add_SetScale(IMyScriptObject_SetScaleEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetScaleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for THCOff. The lock is released in the finally
        /// even if Init or Advise throws.
        /// </summary>
        public void add_THCOff(IMyScriptObject_THCOffEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_THCOffDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, for THCOn, with the handler kept in
        /// m_THCOnDelegate.
        /// </summary>
        public void add_THCOn(IMyScriptObject_THCOnEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_THCOnDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one subscription for this handler. A handler that was never added, or
        /// was already removed, leaves the list and the connection point as they are.
        /// </summary>
        public void remove_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add_ call and after the last subscription is
                // removed, and either way there is nothing to search.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Worked case with three helpers, A for Code, B for CloseDigFile h, and C for
                    // Code: count is 3. Index 0 has a null CloseDigFile field and is skipped.
                    // Index 1 matches, so B is removed and unadvised, and the connection point is
                    // kept because 3 is more than 1.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers registered for other events have this field null and are
                            // skipped. Delegate equality compares the target and the method, so a
                            // new delegate built from the same method on the same object also
                            // matches.
                            if ((helper.m_CloseDigFileDelegate != null) && helper.m_CloseDigFileDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws, the exception passes out through the finally and the
                                // list no longer holds this helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt. A value of 1 means the sink
                                // just removed was the last one for any event.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after one removal. Indexes after RemoveAt have shifted,
                                // and count no longer matches the list.
                                break;
                            }
                            // If the loop ends without a match, nothing has changed and the method
                            // returns without touching the connection point.
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_CodeDelegate, and it removes only the
        /// first matching helper.
        /// </summary>
        public void remove_Code(IMyScriptObject_CodeEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_CodeDelegate != null) && helper.m_CodeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With count 1, the list is now empty, so the connection point is
                                // released and both fields are nulled. The next add_ call then
                                // goes through Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_GetPortByteDelegate. The teardown runs
        /// only when the removed helper was the last of any event type, not just the last
        /// GetPortByte helper.
        /// </summary>
        public void remove_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A null field means this helper belongs to some other event, and the
                            // check before Equals keeps the call off a null reference.
                            if ((helper.m_GetPortByteDelegate != null) && helper.m_GetPortByteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_GetScaleDelegate.
        /// </summary>
        public void remove_GetScale(IMyScriptObject_GetScaleEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GetScaleDelegate != null) && helper.m_GetScaleDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored at Advise time identifies which sink the
                                // connection point drops.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_IsMovingDelegate, and it removes at most
        /// one helper per call.
        /// </summary>
        public void remove_IsMoving(IMyScriptObject_IsMovingEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_IsMovingDelegate != null) && helper.m_IsMovingDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_OpenDigFileDelegate. A helper is matched
        /// here only if its OpenDigFile field is non-null and equals the handler.
        /// </summary>
        public void remove_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OpenDigFileDelegate != null) && helper.m_OpenDigFileDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_PutPortByteDelegate.
        /// </summary>
        public void remove_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PutPortByteDelegate != null) && helper.m_PutPortByteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Worked case: two helpers, one for PutPortByte and one for
                                // SendSerial. Removing the PutPortByte one reads count as 2, so
                                // the connection point stays for the SendSerial sink.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_SendSerialDelegate.
        /// </summary>
        public void remove_SendSerial(IMyScriptObject_SendSerialEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SendSerialDelegate != null) && helper.m_SendSerialDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_SetScaleDelegate.
        /// </summary>
        public void remove_SetScale(IMyScriptObject_SetScaleEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SetScaleDelegate != null) && helper.m_SetScaleDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing here and nulling m_ConnectionPoint together means
                                    // Cleanup later finds null and does not unadvise or release a
                                    // second time.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_THCOffDelegate. The lock is released in
        /// the finally even if Unadvise or the release throws.
        /// </summary>
        public void remove_THCOff(IMyScriptObject_THCOffEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_THCOffDelegate != null) && helper.m_THCOffDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_CloseDigFile, comparing m_THCOnDelegate.
        /// </summary>
        public void remove_THCOn(IMyScriptObject_THCOnEventHandler handler)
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
                        do
                        {
                            IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[index];
                            // If the same THCOn handler was added twice, this call matches only
                            // the earlier of the two helpers, and the second one stays advised
                            // until another remove_THCOn call or Cleanup.
                            if ((helper.m_THCOnDelegate != null) && helper.m_THCOnDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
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
