/*
 * Handler signature taking a Formula string marshaled as a COM BSTR and an Int16 Axis, returning
 * nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetFormulaEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Formula, System.Int16 Axis);
}
