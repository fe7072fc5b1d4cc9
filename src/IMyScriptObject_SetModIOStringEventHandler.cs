/*
 * Handler signature taking Int16 slave, x and y, plus OutText marshaled as a COM BSTR, and
 * returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetModIOStringEventHandler (System.Int16 slave, System.Int16 x, System.Int16 y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String OutText);
}
