/*
 * Handler signature taking a Double rpm and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetSpinSpeedEventHandler (System.Double rpm);
}
