/*
 * Handler signature taking an Int16 nLabel and returning a string marshaled as a COM BSTR.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate System.String  IMyScriptObject_GetUserLabelEventHandler (System.Int16 nLabel);
}
