/*
 * Connects COM connection-point events to .NET delegates. Each add_ method lazily obtains the
 * connection point through Init, advises a new sink helper that carries just that one handler, and
 * stores the helper with its cookie in a shared list. Each remove_ method finds the first helper
 * whose delegate for that event equals the given handler, drops it from the list and unadvises its
 * cookie. When the removed helper was the last one in the list, whatever its event, the connection
 * point is released and both shared fields are nulled, so the next add starts over with Init.
 * Every method locks the instance because they all share that list and connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Melreren {
    internal sealed partial class IMyScriptObject_EventProvider : IMyScriptObject_Event, IDisposable {

      /// <summary>
      /// Registers one handler by creating a separate sink helper for it. Two add calls with the
      /// same handler therefore produce two helpers and two advise cookies, and each needs its own
      /// remove call.
      /// </summary>
      public void add_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler) {
         // Locks the instance so that every add_ and remove_ method here, for any event, works on
         // a consistent list and connection point.
         lock(this) {
            // The connection point starts null and becomes null again after the last helper is
            // removed. The lines below use both m_ConnectionPoint and m_aEventSinkHelpers, so Init
            // has to leave both set.
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            // Advise attaches the helper as a sink and returns the cookie that Unadvise needs
            // later. If Advise throws, the helper never reaches the list.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only this one delegate field is set, and the helper's other event delegates stay
            // null. That is what lets the remove_ methods skip helpers that belong to other
            // events.
            helper.m_SwapAxisDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Unregisters at most one registration per call: the first helper, in list order, whose
      /// SwapAxis delegate equals the handler. A handler that was never added leaves everything
      /// unchanged and raises no error.
      /// </summary>
      public void remove_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler) {
         lock(this) {
            // After the last removal the list is null, so a remove call made when no registrations
            // are live returns here.
            if (null == m_aEventSinkHelpers) return;
            // len holds the count from before any removal, so the teardown test below uses the old
            // size. For example, with three helpers, removing one gives len 3 and the connection
            // point stays open.
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               // The null check skips helpers made for other events. Delegate Equals compares
               // type, target and method, so a separately created delegate for the same method and
               // target still matches.
               if (null != helper.m_SwapAxisDelegate && helper.m_SwapAxisDelegate.Equals(handler)) {
                  // RemoveAt shifts the later entries, but the break below ends the loop before
                  // any shifted index or the old len is read.
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  // len <= 1 means the helper just removed was the only one left, for any event.
                  // With one helper, len is 1, the list is now empty, and the shared connection
                  // point is released.
                  if (len <= 1) {
                     // Releases this runtime wrapper's reference to the COM connection point
                     // before the field is cleared.
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     // Nulling both fields restores the starting state. The next add_ call then
                     // runs Init again, and the early return above handles any remove calls made
                     // in between.
                     m_aEventSinkHelpers = null;
                  }
                  // Stops after one match, so a handler added twice needs two remove calls.
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Same pattern as add_SwapAxis, but it stores the handler in the helper's ResetAxisSwap
      /// slot. Helpers for every event share one list, so its count mixes all events.
      /// </summary>
      public void add_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_ResetAxisSwapDelegate = handler;
            // Appending keeps the list in registration order, and that order decides which
            // duplicate a remove_ call finds first.
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Only helpers whose ResetAxisSwap delegate is set are candidates. A SwapAxis helper that
      /// holds the same handler object is left alone.
      /// </summary>
      public void remove_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_ResetAxisSwapDelegate && helper.m_ResetAxisSwapDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  // Teardown depends on the total count across all events. With one ResetAxisSwap
                  // helper and one SetFormula helper, len is 2 here and the connection point stays
                  // open for the other helper.
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Reuses the open connection point if there is one. After an earlier add for any event, Init
      /// is skipped and only a new Advise happens.
      /// </summary>
      public void add_SetFormula(IMyScriptObject_SetFormulaEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SetFormulaDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Example: add A, add A, then remove A. The helper at index 0 is removed and its cookie is
      /// unadvised, while the second helper and its cookie stay advised.
      /// </summary>
      public void remove_SetFormula(IMyScriptObject_SetFormulaEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_SetFormulaDelegate && helper.m_SetFormulaDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Each registration gets its own cookie from Advise, stored on the helper, so
      /// remove_IsProbing can unadvise exactly that sink.
      /// </summary>
      public void add_IsProbing(IMyScriptObject_IsProbingEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_IsProbingDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Looks up the registration by handler equality rather than by cookie, so the caller only
      /// needs the delegate it passed at add time.
      /// </summary>
      public void remove_IsProbing(IMyScriptObject_IsProbingEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_IsProbingDelegate && helper.m_IsProbingDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Init, Advise and Add all run inside the lock, so a remove_ call on another thread cannot
      /// tear down the connection point in the middle of them.
      /// </summary>
      public void add_GetInBit(IMyScriptObject_GetInBitEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_GetInBitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Example with the list [SwapAxis h1, GetInBit h2]. remove_GetInBit(h2) skips index 0
      /// because its GetInBit delegate is null, then removes index 1 with len 2, and the connection
      /// point stays open.
      /// </summary>
      public void remove_GetInBit(IMyScriptObject_GetInBitEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_GetInBitDelegate && helper.m_GetInBitDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Creates the connection point on demand: the first add after construction, or after a full
      /// teardown, triggers Init.
      /// </summary>
      public void add_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SetOutBitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Unadvise uses the cookie saved on the helper at add time, so the sink dropped from the
      /// source is the one tied to this handler.
      /// </summary>
      public void remove_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_SetOutBitDelegate && helper.m_SetOutBitDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Stores the handler only in the ResetOutBit slot. The same delegate registered for another
      /// event lives in a different helper.
      /// </summary>
      public void add_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_ResetOutBitDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Example: the list holds only one ResetOutBit helper. len is 1, so the helper is removed
      /// and unadvised, then the connection point is released and both fields become null.
      /// </summary>
      public void remove_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_ResetOutBitDelegate && helper.m_ResetOutBitDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Follows the same add sequence: Init if needed, Advise, record the cookie and
      /// SetProbeActive delegate, then append.
      /// </summary>
      public void add_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SetProbeActiveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// When the list is already null, the method returns before touching m_ConnectionPoint, so no
      /// Unadvise or release is attempted.
      /// </summary>
      public void remove_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_SetProbeActiveDelegate && helper.m_SetProbeActiveDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// A StartVideo registration keeps the shared connection point alive until it is removed,
      /// even after every other event's handlers are gone.
      /// </summary>
      public void add_StartVideo(IMyScriptObject_StartVideoEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_StartVideoDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Removing a StartVideo handler releases the connection point only if it was the last helper
      /// of any event.
      /// </summary>
      public void remove_StartVideo(IMyScriptObject_StartVideoEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_StartVideoDelegate && helper.m_StartVideoDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Adds one VBTest helper. The list grows by one entry per call, regardless of duplicates.
      /// </summary>
      public void add_VBTest(IMyScriptObject_VBTestEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_VBTestDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Matches on the VBTest slot only. The first equal delegate found is unadvised and removed,
      /// and the loop then stops.
      /// </summary>
      public void remove_VBTest(IMyScriptObject_VBTestEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_VBTestDelegate && helper.m_VBTestDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Registers a StartTHC handler with its own sink helper and advise cookie in the shared
      /// list.
      /// </summary>
      public void add_StartTHC(IMyScriptObject_StartTHCEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_StartTHCDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Example with three StartTHC registrations of h: three successive calls with h remove
      /// indexes 0, 0 and 0, and the third call, with len 1, tears the connection down.
      /// </summary>
      public void remove_StartTHC(IMyScriptObject_StartTHCEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_StartTHCDelegate && helper.m_StartTHCDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Registers an EndTHC handler. This helper is independent of any StartTHC helper, even when
      /// both hold the same delegate.
      /// </summary>
      public void add_EndTHC(IMyScriptObject_EndTHCEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_EndTHCDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Searches the list only for an EndTHC delegate equal to the handler, and unadvises that
      /// helper's cookie.
      /// </summary>
      public void remove_EndTHC(IMyScriptObject_EndTHCEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_EndTHCDelegate && helper.m_EndTHCDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Adds a CoupleSlave sink. If no connection point is open, Init runs first.
      /// </summary>
      public void add_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_CoupleSlaveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// A handler not found in any CoupleSlave slot leaves the list and the connection point
      /// unchanged.
      /// </summary>
      public void remove_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_CoupleSlaveDelegate && helper.m_CoupleSlaveDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Records the GetToolParam handler on a freshly advised helper, so each registration maps to
      /// exactly one cookie.
      /// </summary>
      public void add_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_GetToolParamDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Removes the first matching GetToolParam registration. The shared connection point stays
      /// open while other helpers remain.
      /// </summary>
      public void remove_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_GetToolParamDelegate && helper.m_GetToolParamDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Registers a SetToolParam handler, following the same Init, Advise, store and append order
      /// as the other add_ methods.
      /// </summary>
      public void add_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SetToolParamDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Uses the pre-removal count: with two helpers, len is 2, so after removing one, the
      /// remaining helper keeps the connection point open.
      /// </summary>
      public void remove_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_SetToolParamDelegate && helper.m_SetToolParamDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Adds a SetProbeState sink whose cookie is kept for the matching remove call.
      /// </summary>
      public void add_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_SetProbeStateDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Removes one SetProbeState registration and fully resets the shared state when it was the
      /// last helper.
      /// </summary>
      public void remove_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_SetProbeStateDelegate && helper.m_SetProbeStateDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Registers a GetMainFolder handler with a new helper and appends it after all earlier
      /// registrations.
      /// </summary>
      public void add_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_GetMainFolderDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Finds the earliest GetMainFolder helper equal to the handler, unadvises it, and tears down
      /// the connection point if the list held only that helper.
      /// </summary>
      public void remove_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_GetMainFolderDelegate && helper.m_GetMainFolderDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (len <= 1) {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Registers a DoMenu handler. Later add calls for any event reuse the same connection point
      /// until the list has been emptied.
      /// </summary>
      public void add_DoMenu(IMyScriptObject_DoMenuEventHandler handler) {
         lock(this) {
            if (null == m_ConnectionPoint) Init();
            IMyScriptObject_SinkHelper helper = new IMyScriptObject_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_DoMenuDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
         }
      }

      /// <summary>
      /// Unregisters one DoMenu handler. If no registrations exist, the list is null and the method
      /// returns at once.
      /// </summary>
      public void remove_DoMenu(IMyScriptObject_DoMenuEventHandler handler) {
         lock(this) {
            if (null == m_aEventSinkHelpers) return;
            int len = m_aEventSinkHelpers.Count;
            for (int i = 0; i < len; i++) {
               IMyScriptObject_SinkHelper helper = (IMyScriptObject_SinkHelper)m_aEventSinkHelpers[i];
               if (null != helper.m_DoMenuDelegate && helper.m_DoMenuDelegate.Equals(handler)) {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  // The same last-helper teardown as the other remove_ methods: release the
                  // connection point and null both fields so Init runs again on the next add.
                  if (len <= 1) {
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


}
