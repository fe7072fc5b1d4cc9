/*
 * Handler signature taking an Int16 level and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetProbeActiveEventHandler (System.Int16 level);
}
