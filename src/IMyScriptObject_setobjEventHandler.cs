/*
 * Handler signature taking thevar marshaled as a COM BSTR and a Double thevalue, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_setobjEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String thevar, System.Double thevalue);
}
