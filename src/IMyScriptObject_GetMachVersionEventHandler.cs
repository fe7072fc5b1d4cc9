/*
 * Returns a Boolean and hands back Major, Minor and Build through Int16 ref parameters.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_GetMachVersionEventHandler (ref System.Int16 Major, ref System.Int16 Minor, ref System.Int16 Build);
}
