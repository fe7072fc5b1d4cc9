/*
 * Handler signature taking six Doubles, x, y, z, a, b and c, and returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_StraightTraverseEventHandler (System.Double x, System.Double y, System.Double z, System.Double a, System.Double b, System.Double c);
}
