/*
 * Handler signature taking an Int16 nDRO and returning a string marshaled as a COM BSTR; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate System.String  IMyScriptObject_GetDROStringEventHandler (System.Int16 nDRO);
}
