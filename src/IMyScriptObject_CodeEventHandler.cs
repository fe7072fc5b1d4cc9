/*
 * Handler signature taking a command string marshaled as a BSTR and returning nothing; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_CodeEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Command);
}
