/*
 * Handler signature taking Mess and Title strings, each marshaled as a COM BSTR, plus an Int16
 * type, and returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_MachMSGEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Mess, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Title, System.Int16 type);
}
