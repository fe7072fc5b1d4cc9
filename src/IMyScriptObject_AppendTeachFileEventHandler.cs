/*
 * Handler signature taking a name marshaled as a COM BSTR and returning an Int16; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_AppendTeachFileEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String name);
}
