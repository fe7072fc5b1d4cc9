/*
 * Handler signature with no arguments that returns a Boolean; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_IncludeTLOinZFromG31EventHandler ();
}
