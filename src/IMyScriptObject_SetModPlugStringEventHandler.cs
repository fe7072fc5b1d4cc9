/*
 * Handler signature taking a Message marshaled as a COM BSTR, then Int16 cfg and address, and
 * returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetModPlugStringEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Message, System.Int16 cfg, System.Int16 address);
}
