/*
 * Handler signature taking Int16 toolnum and Param plus a Double data value.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetToolParamEventHandler (System.Int16 toolnum, System.Int16 Param, System.Double data);
}
