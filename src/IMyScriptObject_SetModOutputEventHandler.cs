/*
 * Handler signature taking Int16 reg and value and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetModOutputEventHandler (System.Int16 reg, System.Int16 value);
}
