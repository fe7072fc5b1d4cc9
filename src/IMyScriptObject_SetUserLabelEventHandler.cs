/*
 * Handler signature taking an Int16 LabelNum and a Label marshaled as a COM BSTR, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetUserLabelEventHandler (System.Int16 LabelNum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Label);
}
