/*
 * Takes an Int16 Led and returns an Int16, not a Boolean as GetLED does.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_GetUserLEDEventHandler (System.Int16 Led);
}
