/*
 * Handler signature taking an Int16 tool number and returning a string marshaled as a COM BSTR.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate System.String  IMyScriptObject_GetToolDescEventHandler (System.Int16 Tool);
}
