/*
 * Handler signature taking an Int16 macro and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetTriggerMacroEventHandler (System.Int16 macro);
}
