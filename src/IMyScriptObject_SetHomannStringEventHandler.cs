/*
 * Handler signature taking Int16 x and y and a Text string marshaled as a COM BSTR, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetHomannStringEventHandler (System.Int16 x, System.Int16 y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Text);
}
