/*
 * Handler signature taking a Double val and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_RoundEventHandler (System.Double val);
}
