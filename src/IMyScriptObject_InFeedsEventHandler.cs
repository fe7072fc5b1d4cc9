/*
 * Handler signature taking an Int16 iteration and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_InFeedsEventHandler (System.Int16 iteration);
}
