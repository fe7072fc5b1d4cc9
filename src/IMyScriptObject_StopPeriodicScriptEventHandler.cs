/*
 * Handler signature taking a ScriptPath marshaled as a COM BSTR and returning a Boolean; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_StopPeriodicScriptEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String ScriptPath);
}
