/*
 * Handler signature taking an Int16 TickerNum and a Message marshaled as a COM BSTR, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetTickerEventHandler (System.Int16 TickerNum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Message);
}
