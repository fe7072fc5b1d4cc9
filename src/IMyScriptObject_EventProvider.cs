/*
 * Connects a COM connection point to .NET delegates. Every add_ method wraps the caller's handler
 * in a new IMyScriptObject_SinkHelper, registers that helper with the connection point through
 * Advise, and stores it in m_aEventSinkHelpers together with the returned cookie. Init looks up
 * the connection point lazily, on the first add after construction or after the last helper has
 * been removed. Each remove_ method scans the list for the first helper whose delegate for that
 * event equals the handler, drops it and calls Unadvise with its cookie. Removing the last helper
 * releases the point and nulls both shared fields, all under a lock on the instance.
 */
namespace Melreren
{
    using System;

    internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable
    {
        /// <summary>
        /// Init reads it to look up the connection point, so it must hold the COM object before the
        /// first add_ call.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers that are currently advised, in subscription order. It is null before the first
        /// add and after the last remove, and the remove scans act on the lowest matching index.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A single connection point shared by helpers of every event kind. Null means no
        /// subscription is active, and the next add_ call then runs Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one fixed outgoing interface and starts an empty
        /// helper list. The add methods call it under the instance lock whenever m_ConnectionPoint
        /// is null.
        /// </summary>
        private void Init()
        {
            // The point goes into a local and reaches the field only after FindConnectionPoint
            // returns. If the lookup throws, m_ConnectionPoint stays null and the next add tries
            // again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            // The sixteen bytes below form the interface identifier. Guid(byte[]) requires an
            // array of exactly this length, and every slot is filled.
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 108;
            guidBytes[1] = 238;
            guidBytes[2] = 211;
            guidBytes[3] = 241;
            guidBytes[4] = 50;
            guidBytes[5] = 171;
            guidBytes[6] = 150;
            guidBytes[7] = 0x49;
            guidBytes[8] = 178;
            guidBytes[9] = 112;
            guidBytes[10] = 244;
            guidBytes[11] = 0x15;
            guidBytes[12] = 0x61;
            guidBytes[13] = 0x3f;
            guidBytes[14] = 0x5b;
            guidBytes[15] = 0xa3;
            Guid refguid = new Guid(guidBytes);
            // Asks the container for the connection point that serves the interface with this
            // identifier.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref refguid, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // Init runs only while m_ConnectionPoint is null, and the remove methods null the list
            // at the same moment they null the point, so a fresh empty list belongs here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a GetMachVersion handler by giving it its own sink helper. Adding the same
        /// handler twice creates two helpers and two cookies, so it then takes two removes to undo.
        /// </summary>
        public void add_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler)
        {
            // Locking on the instance keeps the lazy Init, the Advise and the list append from
            // interleaving with another add or remove on the same provider.
            lock (this)
            {
                // Null here means nothing was subscribed yet or the last helper was removed. In
                // both cases the list is null too, and Init rebuilds both.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source for callbacks. The cookie it returns
                // is what Unadvise needs later, so it is kept on the helper.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate slot is filled here. The remove methods for other
                // events test their own slots instead.
                helper.m_GetMachVersionDelegate = handler;
                // The helper is recorded only after Advise returns. If Advise throws, the list
                // gains no entry.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes by finding the first stored helper whose GetMachVersion delegate equals the
        /// handler. Delegate equality compares target and method, so a new delegate made from the
        /// same method and object still matches. A handler that was never added matches nothing and
        /// changes nothing.
        /// </summary>
        public void remove_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove, and then there
                // is nothing to undo.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so after a match it still holds the old size.
                    // The count <= 1 test below therefore means the list is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers made for other events have a null slot here and are skipped. The
                        // null check also means Equals is never called on a null delegate.
                        if ((helper.m_GetMachVersionDelegate != null) && helper.m_GetMachVersionDelegate.Equals(handler))
                        {
                            // Removing while the index is in use is harmless only because the loop
                            // breaks right after this match.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie tells the COM source to stop calling
                            // this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: the list holds helpers for GetMachVersion and RunScript, so
                            // count is 2 and removing either one keeps the point. Removing the
                            // other afterwards sees count 1 and takes this branch.
                            if (count <= 1)
                            {
                                // Releasing the runtime wrapper and clearing both fields returns
                                // the provider to its starting state, so the next add_ call runs
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a SetToolDesc handler. Helpers of every event kind share one connection
        /// point, so this may reuse a point that an earlier add of a different event found.
        /// </summary>
        public void add_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                // Right after Init this is the first Advise on the new point. Otherwise the helper
                // joins helpers of other events on the existing one.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SetToolDescDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans for the first helper whose SetToolDesc delegate equals the handler. If the same
        /// handler was added twice, only the earlier helper, the one at the lower index, is
        /// removed.
        /// </summary>
        public void remove_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetToolDescDelegate != null) && helper.m_SetToolDescDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: the list holds three helpers, one of them for this handler.
                            // Count is 3, so the helper is removed and unadvised, and the point
                            // stays open for the other two.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a RunScript handler under the instance lock. The handler is stored on its
        /// helper only after Advise has returned a cookie.
        /// </summary>
        public void add_RunScript(IMyScriptObject_RunScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                // If Advise throws, the connection point stays set but no helper is added, so the
                // list gains no entry for the failed subscription.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RunScriptDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one RunScript subscription. Example: the list is [GetMachVersion h1, RunScript
        /// h2], so count is 2. Index 0 has a null RunScript slot and is skipped, while index 1
        /// matches and is removed and unadvised. Since 2 &gt; 1, the point is kept.
        /// </summary>
        public void remove_RunScript(IMyScriptObject_RunScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RunScriptDelegate != null) && helper.m_RunScriptDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reached only when this helper was the sole entry. Without this step,
                            // an empty list would be left beside an active connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetActiveProfileName handler. A null handler is still advised and stored,
        /// in a helper whose slot for this event stays null.
        /// </summary>
        public void add_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // If FindConnectionPoint fails inside Init, the exception leaves this method
                    // with m_ConnectionPoint still null, and no helper is created.
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetActiveProfileNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose GetActiveProfileName delegate equals the handler. A null
        /// handler never matches, because slots holding null are skipped before Equals runs.
        /// </summary>
        public void remove_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetActiveProfileNameDelegate != null) && helper.m_GetActiveProfileNameDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise comes after the list removal. If it throws, the exception
                            // leaves the method with the helper already out of the list and the
                            // release branch skipped.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a NumberPad handler in its own helper. The list can therefore hold several
        /// NumberPad helpers, one per add call.
        /// </summary>
        public void add_NumberPad(IMyScriptObject_NumberPadEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                // Advise needs a live connection point, which the null check above ensures by
                // running Init first.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NumberPadDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one NumberPad subscription. If nothing matches, the loop ends after count steps
        /// and both fields are left untouched.
        /// </summary>
        public void remove_NumberPad(IMyScriptObject_NumberPadEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NumberPadDelegate != null) && helper.m_NumberPadDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count cannot be 0 here, since a match needs at least one entry. The
                            // test is therefore true exactly when the matched helper was the only
                            // one.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetMyWindowsHandle handler. The lock covers both the lazy lookup and the
        /// append, so two threads adding at once on an empty provider cannot both run Init.
        /// </summary>
        public void add_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                // The cookie returned here is stored on the helper so that
                // remove_GetMyWindowsHandle can pass it to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetMyWindowsHandleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first matching GetMyWindowsHandle helper. After a release the list is null,
        /// and a further remove returns at the null check.
        /// </summary>
        public void remove_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetMyWindowsHandleDelegate != null) && helper.m_GetMyWindowsHandleDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the runtime wrapper's reference count.
                                // The field is then nulled, so later calls go through Init instead
                                // of using the released wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetLoadedGCodeDir handler. The helper's cookie is set before its delegate,
        /// and both are set before the helper joins the list.
        /// </summary>
        public void add_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetLoadedGCodeDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GetLoadedGCodeDir subscription, using the cookie that Advise returned for
        /// this helper in add_GetLoadedGCodeDir.
        /// </summary>
        public void remove_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetLoadedGCodeDirDelegate != null) && helper.m_GetLoadedGCodeDirDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: add_GetLoadedGCodeDir(a) followed by
                            // remove_GetLoadedGCodeDir(a). Count is 1 and index 0 matches, so the
                            // list empties, the cookie is unadvised and the connection point is
                            // released.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetLoadedGCodeFileName handler. After a full release this add finds
        /// m_ConnectionPoint null and calls Init, which also builds a fresh list.
        /// </summary>
        public void add_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetLoadedGCodeFileNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal GetLoadedGCodeFileName delegate. The break
        /// right after the match ends the scan, so each call drops at most one subscription.
        /// </summary>
        public void remove_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetLoadedGCodeFileNameDelegate != null) && helper.m_GetLoadedGCodeFileNameDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetActiveProfileDir handler. The helper is advised first, and only then
        /// given the cookie and the delegate.
        /// </summary>
        public void add_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetActiveProfileDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GetActiveProfileDir subscription. Helpers for other events are skipped
        /// because their GetActiveProfileDir slot is null.
        /// </summary>
        public void remove_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetActiveProfileDirDelegate != null) && helper.m_GetActiveProfileDirDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: adds for GetActiveProfileDir and NumberPad, then this
                            // remove. Count is 2, so only the matching helper goes and the point
                            // stays for the NumberPad helper.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetActiveScreenSetName handler through the same lazy Init, Advise and
        /// append sequence used by every add_ method here.
        /// </summary>
        public void add_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetActiveScreenSetNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first GetActiveScreenSetName helper equal to the handler. The scan runs in
        /// list order, so the oldest matching subscription goes first.
        /// </summary>
        public void remove_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetActiveScreenSetNameDelegate != null) && helper.m_GetActiveScreenSetNameDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // True only when the list held just this helper before the removal,
                            // which leaves it empty now.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an IncludeTLOinZFromG31 handler. Its helper is separate from those of other
        /// events, even when the same object handles several events.
        /// </summary>
        public void add_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_IncludeTLOinZFromG31Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one IncludeTLOinZFromG31 subscription. A delegate for a different method on the
        /// same object does not compare equal and is not removed.
        /// </summary>
        public void remove_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_IncludeTLOinZFromG31Delegate != null) && helper.m_IncludeTLOinZFromG31Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ProgramSafetyLockout handler. The handler is reachable from the COM source
        /// only through this helper, which the list keeps until removal.
        /// </summary>
        public void add_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProgramSafetyLockoutDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first matching ProgramSafetyLockout helper. If none matches, the connection
        /// point stays open even when no ProgramSafetyLockout helpers remain, as long as other
        /// helpers do.
        /// </summary>
        public void remove_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ProgramSafetyLockoutDelegate != null) && helper.m_ProgramSafetyLockoutDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetSetupUnits handler under the lock, creating the connection point first
        /// if none is active.
        /// </summary>
        public void add_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetSetupUnitsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GetSetupUnits subscription, unadvising its cookie and releasing the
        /// connection point when it was the last helper.
        /// </summary>
        public void remove_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetSetupUnitsDelegate != null) && helper.m_GetSetupUnitsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a StartPeriodicScript handler. The new helper is appended at the end, so
        /// earlier subscriptions keep their lower indexes.
        /// </summary>
        public void add_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StartPeriodicScriptDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first StartPeriodicScript helper whose delegate equals the handler. Removing
        /// the same handler a second time finds nothing once its single helper is gone.
        /// </summary>
        public void remove_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_StartPeriodicScriptDelegate != null) && helper.m_StartPeriodicScriptDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a StopPeriodicScript handler. It shares the connection point with
        /// StartPeriodicScript and every other event kind, not a separate one per event.
        /// </summary>
        public void add_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StopPeriodicScriptDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one StopPeriodicScript subscription. Example: with four helpers, the list
        /// shrinks to three and the point is kept.
        /// </summary>
        public void remove_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_StopPeriodicScriptDelegate != null) && helper.m_StopPeriodicScriptDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an IsPeriodicScriptRunning handler, storing its cookie and delegate on a new
        /// helper that the list then holds.
        /// </summary>
        public void add_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_IsPeriodicScriptRunningDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first IsPeriodicScriptRunning helper equal to the handler, and on a match
        /// unadvises it with the cookie from its add.
        /// </summary>
        public void remove_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_IsPeriodicScriptRunningDelegate != null) && helper.m_IsPeriodicScriptRunningDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a LoadLinTable handler. If this is the first subscription, Init runs before
        /// Advise and sets up both the point and the list.
        /// </summary>
        public void add_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LoadLinTableDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one LoadLinTable subscription. When it was the last helper of any kind, the
        /// point is released and the provider returns to its unsubscribed state.
        /// </summary>
        public void remove_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LoadLinTableDelegate != null) && helper.m_LoadLinTableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: only a LoadLinTable helper remains, so count is 1. It is
                            // removed and unadvised, and then both shared fields are cleared.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
