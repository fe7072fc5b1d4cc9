/*
 * Handler signature that takes a question string and returns a string, with both marshaled as COM
 * BSTRs; the delegate type is marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate System.String  IMyScriptObject_AskTextQuestionEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Question);
}
