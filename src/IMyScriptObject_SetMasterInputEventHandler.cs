/*
 * Handler signature taking Int16 Param and value and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetMasterInputEventHandler (System.Int16 Param, System.Int16 value);
}
