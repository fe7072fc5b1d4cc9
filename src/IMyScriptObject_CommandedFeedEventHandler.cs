/*
 * Handler signature with no arguments that returns a Double; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_CommandedFeedEventHandler ();
}
