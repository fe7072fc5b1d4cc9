/*
 * Handler signature taking Int16 Primary and Secondary and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SwapAxisEventHandler (System.Int16 Primary, System.Int16 Secondary);
}
