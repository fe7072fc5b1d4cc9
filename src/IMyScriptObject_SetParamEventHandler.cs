/*
 * Handler signature taking a Param name marshaled as a COM BSTR and a Double value, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetParamEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Param, System.Double value);
}
