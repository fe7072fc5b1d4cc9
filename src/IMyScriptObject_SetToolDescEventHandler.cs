/*
 * Handler signature taking an Int16 ToolNumber and a Description marshaled as a COM BSTR,
 * returning a Boolean.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_SetToolDescEventHandler (System.Int16 ToolNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Description);
}
