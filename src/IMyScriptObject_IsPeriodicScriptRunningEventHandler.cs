/*
 * Handler signature taking a script path marshaled as a COM BSTR and returning a Boolean; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_IsPeriodicScriptRunningEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String PathString);
}
