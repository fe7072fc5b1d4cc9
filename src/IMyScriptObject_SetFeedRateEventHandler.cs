/*
 * Handler signature taking a Double rate and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetFeedRateEventHandler (System.Double Rate);
}
