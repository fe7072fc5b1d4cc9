/*
 * Declares the IDispatch interface through which .NET code drives the host document, from loading
 * a G-code file and running cycles to reading machine state and fetching the script object. Calls
 * are resolved by DispId through IDispatch rather than by slot, so each DispId must match the COM
 * object's value and the order of declaration does not matter.
 */
namespace Melreren
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("D5DC1674-0CB6-47D4-BD22-E6D60631C86D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMelreren
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRev();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShutDown();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CycleStart();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RewindGcode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void FeedHold();
        /// <summary>
        /// All six axis values are passed in and copied back after the call, so a caller must hold
        /// a variable for each of the six even when it needs only one.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetAxisPosition([In, Out] ref double Xpos, [In, Out] ref double Ypos, [In, Out] ref double Zpos, [In, Out] ref double Apos, [In, Out] ref double Bpos, [In, Out] ref double Cpos);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLineNumber();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void SetFRO(double FeedOverride);
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadGCodeFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Returns the script object as a bare IDispatch; Program.cs casts it to IMyScriptObject
        /// before calling its methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetScriptDispatch();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseFile();
    }
}
