/*
 * Handler signature taking an Int16 combo and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_RefCombinationEventHandler (System.Int16 combo);
}
