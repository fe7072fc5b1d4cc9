/*
 * Handler signature with no arguments that returns a string marshaled back as a COM BSTR; marked
 * ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate System.String  IMyScriptObject_FileNameEventHandler ();
}
