/*
 * Handler signature taking a ScriptPath marshaled as a COM BSTR and a Double UpdateTime, returning
 * a Boolean.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_StartPeriodicScriptEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String ScriptPath, System.Double UpdateTime);
}
