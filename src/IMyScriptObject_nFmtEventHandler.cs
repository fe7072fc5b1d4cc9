/*
 * Handler signature taking a Double val and an Int16 DEC, returning a Double.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_nFmtEventHandler (System.Double val, System.Int16 DEC);
}
