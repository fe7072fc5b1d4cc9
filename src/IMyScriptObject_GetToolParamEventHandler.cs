/*
 * Handler signature taking Int16 toolnum and Param and returning a Double.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetToolParamEventHandler (System.Int16 toolnum, System.Int16 Param);
}
