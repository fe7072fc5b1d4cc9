/*
 * Declares delegate types for a set of script-object values: most take no arguments and return a
 * short or double, two take a short and return nothing, and one maps a short to a double. Each is
 * marked ComVisible(false), so COM type-library export leaves it out.
 */
using System.Runtime.InteropServices;

namespace Melreren {
    [ComVisible(false)]
    public delegate short IMyScriptObject_tGetCutTypeEventHandler();

    [ComVisible(false)]
    public delegate short IMyScriptObject_tGetInfeedTypeEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tEndXEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tEndZEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tInFeedEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tLeadEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tMinDepthEventHandler();

    [ComVisible(false)]
    public delegate short IMyScriptObject_tPassesEventHandler();

    /// <summary>
    /// This delegate and the next return void and take the value as a parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMyScriptObject_tSetCutTypeEventHandler(short type);

    [ComVisible(false)]
    public delegate void IMyScriptObject_tSetInFeedTypeEventHandler(short type);

    [ComVisible(false)]
    public delegate short IMyScriptObject_tSpringEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tTaperEventHandler();

    /// <summary>
    /// The only value-returning delegate that takes an argument: a short named iteration.
    /// </summary>
    [ComVisible(false)]
    public delegate double IMyScriptObject_tTapersEventHandler(short iteration);

    [ComVisible(false)]
    public delegate double IMyScriptObject_tXStartEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tZClearEventHandler();

    [ComVisible(false)]
    public delegate double IMyScriptObject_tZStartEventHandler();
}
