/*
 * Binds a COM document object for managed callers: the coclass interface lets `new` create
 * CMach4DocClass, and every member of that class is extern, so the runtime forwards each call to
 * the COM object and no state is held on the managed side. The members form two groups. Eleven
 * command and query methods carry DispIds 1 through 11, each number used once, and each is flagged
 * PreserveSig as well as InternalCall. The rest are add_/remove_ pairs, one pair for each of more
 * than two hundred script events, and each pair takes its own handler delegate type. A caller
 * creates the object, attaches handlers through the add_ accessors, and later detaches them by
 * passing the same delegates to the matching remove_ accessors.
 */
namespace Melreren
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: `new CMach4Doc()` creates a CMach4DocClass, and through it callers
    /// reach IMelreren and the script events.
    /// </summary>
    [ComImport, Guid("D5DC1674-0CB6-47D4-BD22-E6D60631C86D"), CoClass(typeof(CMach4DocClass))]
    public interface CMach4Doc : IMelreren, IMyScriptObject_Event
    {
    }

    /// <summary>
    /// COM coclass for the control program's document object. ComSourceInterfaces names
    /// IMyScriptObject as its event interface, so script events reach managed code through
    /// IMyScriptObject_Event and IMyScriptObject_EventProvider. With ClassInterface None, no class
    /// interface is generated, and callers use IMelreren or the other listed interfaces.
    /// </summary>
    [Guid("CA7992B2-2653-4342-8061-D7D385C07809"), ComSourceInterfaces("Melreren.IMyScriptObject\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CMach4DocClass : IMelreren, CMach4Doc, IMyScriptObject_Event
    {
        /// <summary>
        /// The extern members carry no managed body; the runtime forwards each call to the COM
        /// object. Their DispIds must stay identical to the ones in IMelreren.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRev();
        /// <summary>
        /// DispId 1, the lowest number in the command set. FileName is marked [In] only, so nothing
        /// the COM side does to the string flows back to the caller. Because the method has no
        /// managed body, no managed check of the path runs before the call; an empty or null name
        /// goes straight to the COM object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void LoadGCodeFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Same in/out contract as IMelreren.GetAxisPosition: six variables in, six positions back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GetAxisPosition([In, Out] ref double Xpos, [In, Out] ref double Ypos, [In, Out] ref double Zpos, [In, Out] ref double Apos, [In, Out] ref double Bpos, [In, Out] ref double Cpos);
        /// <summary>
        /// DispId 4. It takes no argument and returns void, so the call itself tells the caller
        /// nothing about its outcome; any effect must be seen through later calls or through the
        /// events below.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShutDown();
        /// <summary>
        /// DispId 8, with no argument and no result. It shares a theme with LoadGCodeFile and
        /// GetLineNumber, but nothing in this class ties the three together or enforces an order
        /// between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void RewindGcode();
        /// <summary>
        /// DispId 6. Like the other command methods it is both virtual and extern: a derived class
        /// may override it, but the base implementation is still the runtime's forward to the COM
        /// object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CycleStart();
        /// <summary>
        /// DispId 3. The result is marshaled as an IDispatch pointer and surfaces as a plain
        /// object, so a caller reaches its members only by late binding, for example through
        /// dynamic or Type.InvokeMember. A null interface pointer arrives as null, so check the
        /// result before use.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetScriptDispatch();
        /// <summary>
        /// DispId 9. It is one of only three members here that return a value, with GetRev and
        /// GetScriptDispatch; GetAxisPosition hands its results back through ref parameters
        /// instead.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetLineNumber();
        /// <summary>
        /// DispId 2. Unlike LoadGCodeFile it takes no argument, so nothing the caller passes
        /// selects what it acts on.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseFile();
        /// <summary>
        /// DispId 10. FeedOverride is passed by value as a double; no range is checked on the
        /// managed side, so any value, including a negative one, NaN or infinity, reaches the COM
        /// object unchanged.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFRO(double FeedOverride);
        /// <summary>
        /// DispId 7. The PreserveSig and InternalCall flags here match those on the other IMelreren
        /// members; the event accessors that follow carry InternalCall alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void FeedHold();
        /// <summary>
        /// The IMyScriptObject_Event members. The runtime routes them to the provider that
        /// IMyScriptObject_Event names, so script events reach managed handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler);
        /// <summary>
        /// Detaches a StraightFeed handler. Pass the same delegate that was given to
        /// add_StraightFeed; a different delegate built from another method does not name the
        /// attached one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler);
        /// <summary>
        /// Attaches a handler for HelpAbout. Each event here has its own delegate type, so a
        /// handler built for another event does not convert to this one without being rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler);
        /// <summary>
        /// Detaches the HelpAbout handler passed earlier to add_HelpAbout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler);
        /// <summary>
        /// Attaches a GetSafeZ handler. GetSafeZ and SetSafeZ have separate accessor pairs and
        /// delegate types, so they need separate add calls; one call cannot attach to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler);
        /// <summary>
        /// Detaches a GetSafeZ handler; the SetSafeZ subscription, if any, is untouched by this
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler);
        /// <summary>
        /// Attaches a SetSafeZ handler; its delegate type is IMyScriptObject_SetSafeZEventHandler,
        /// distinct from the GetSafeZ one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler);
        /// <summary>
        /// Detaches a SetSafeZ handler using the delegate given to add_SetSafeZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler);
        /// <summary>
        /// Attaches a SetCurrentTool handler. The accessor name must stay add_ followed by the
        /// exact event name, since that is how it binds to the event of the same name on
        /// IMyScriptObject_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler);
        /// <summary>
        /// Detaches a SetCurrentTool handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler);
        /// <summary>
        /// Attaches a GetSelectedTool handler; despite the similar theme, it is a separate event
        /// from SetCurrentTool and from GetToolChangeStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler);
        /// <summary>
        /// Detaches a GetSelectedTool handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler);
        /// <summary>
        /// Attaches a GetToolChangeStart handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler);
        /// <summary>
        /// Detaches a GetToolChangeStart handler with the delegate passed to
        /// add_GetToolChangeStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler);
        /// <summary>
        /// Attaches a StraightTraverse handler. StraightFeed and StraightTraverse are separate
        /// events with separate delegate types; one handler method can serve both only if its
        /// signature fits both types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler);
        /// <summary>
        /// Detaches a StraightTraverse handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler);
        /// <summary>
        /// Attaches a ToolLengthOffset handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler);
        /// <summary>
        /// Detaches a ToolLengthOffset handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler);
        /// <summary>
        /// Attaches a CommandedFeed handler. CommandedFeed, SetFeedRate and FeedRate are three
        /// distinct events, each with its own accessor pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler);
        /// <summary>
        /// Detaches a CommandedFeed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler);
        /// <summary>
        /// Attaches a SetFeedRate handler; it is not the same member as the SetFRO command method
        /// above, which is called on the object rather than subscribed to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler);
        /// <summary>
        /// Detaches a SetFeedRate handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler);
        /// <summary>
        /// Attaches an ActivateSignal handler. ActivateSignal and DeActivateSignal are separate
        /// events, so a handler on one sees nothing raised through the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler);
        /// <summary>
        /// Detaches an ActivateSignal handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler);
        /// <summary>
        /// Attaches an IsActive handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsActive(IMyScriptObject_IsActiveEventHandler handler);
        /// <summary>
        /// Detaches an IsActive handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsActive(IMyScriptObject_IsActiveEventHandler handler);
        /// <summary>
        /// Attaches a DeActivateSignal handler; note the capital A in the name, which must be
        /// matched exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler);
        /// <summary>
        /// Detaches a DeActivateSignal handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler);
        /// <summary>
        /// Attaches a SystemWaitFor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler);
        /// <summary>
        /// Detaches a SystemWaitFor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler);
        /// <summary>
        /// Attaches a Param1 handler. Param1, Param2 and Param3 each have their own delegate type,
        /// so a single delegate instance cannot be passed to more than one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Param1(IMyScriptObject_Param1EventHandler handler);
        /// <summary>
        /// Detaches a Param1 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Param1(IMyScriptObject_Param1EventHandler handler);
        /// <summary>
        /// Attaches a Param2 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Param2(IMyScriptObject_Param2EventHandler handler);
        /// <summary>
        /// Detaches a Param2 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Param2(IMyScriptObject_Param2EventHandler handler);
        /// <summary>
        /// Attaches a Param3 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Param3(IMyScriptObject_Param3EventHandler handler);
        /// <summary>
        /// Detaches a Param3 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Param3(IMyScriptObject_Param3EventHandler handler);
        /// <summary>
        /// Attaches a VerifyAxis handler; SingleVerify and SingleVerifyReport further down are
        /// separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler);
        /// <summary>
        /// Detaches a VerifyAxis handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler);
        /// <summary>
        /// Attaches a GetVar handler. GetVar and SetVar are separate events with separate
        /// subscriptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetVar(IMyScriptObject_GetVarEventHandler handler);
        /// <summary>
        /// Detaches a GetVar handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetVar(IMyScriptObject_GetVarEventHandler handler);
        /// <summary>
        /// Attaches a SetVar handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetVar(IMyScriptObject_SetVarEventHandler handler);
        /// <summary>
        /// Detaches a SetVar handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetVar(IMyScriptObject_SetVarEventHandler handler);
        /// <summary>
        /// Attaches an OpenDigFile handler; CloseDigFile has its own pair, so opening and closing
        /// must be subscribed to one by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler);
        /// <summary>
        /// Detaches an OpenDigFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler);
        /// <summary>
        /// Attaches a CloseDigFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler);
        /// <summary>
        /// Detaches a CloseDigFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler);
        /// <summary>
        /// Attaches a THCOn handler. THCOn, THCOff, ResetTHC, ZeroTHC, StartTHC and EndTHC are six
        /// separate events; attaching to one attaches to none of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_THCOn(IMyScriptObject_THCOnEventHandler handler);
        /// <summary>
        /// Detaches a THCOn handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_THCOn(IMyScriptObject_THCOnEventHandler handler);
        /// <summary>
        /// Attaches a THCOff handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_THCOff(IMyScriptObject_THCOffEventHandler handler);
        /// <summary>
        /// Detaches a THCOff handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_THCOff(IMyScriptObject_THCOffEventHandler handler);
        /// <summary>
        /// Attaches a Code handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Code(IMyScriptObject_CodeEventHandler handler);
        /// <summary>
        /// Detaches a Code handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Code(IMyScriptObject_CodeEventHandler handler);
        /// <summary>
        /// Attaches a GetScale handler; SetScale follows with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetScale(IMyScriptObject_GetScaleEventHandler handler);
        /// <summary>
        /// Detaches a GetScale handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetScale(IMyScriptObject_GetScaleEventHandler handler);
        /// <summary>
        /// Attaches a SetScale handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetScale(IMyScriptObject_SetScaleEventHandler handler);
        /// <summary>
        /// Detaches a SetScale handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetScale(IMyScriptObject_SetScaleEventHandler handler);
        /// <summary>
        /// Attaches a SendSerial handler; it is separate from the SendFIFO family further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SendSerial(IMyScriptObject_SendSerialEventHandler handler);
        /// <summary>
        /// Detaches a SendSerial handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SendSerial(IMyScriptObject_SendSerialEventHandler handler);
        /// <summary>
        /// Attaches a GetPortByte handler. GetPortByte and PutPortByte have distinct delegate
        /// types, so handlers for them are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler);
        /// <summary>
        /// Detaches a GetPortByte handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler);
        /// <summary>
        /// Attaches a PutPortByte handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler);
        /// <summary>
        /// Detaches a PutPortByte handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler);
        /// <summary>
        /// Attaches an IsMoving handler; IsStopped, further down, is a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsMoving(IMyScriptObject_IsMovingEventHandler handler);
        /// <summary>
        /// Detaches an IsMoving handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsMoving(IMyScriptObject_IsMovingEventHandler handler);
        /// <summary>
        /// Attaches a ResetTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler);
        /// <summary>
        /// Detaches a ResetTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler);
        /// <summary>
        /// Attaches a GetParam handler. GetParam and SetParam differ from Param1 through Param3 and
        /// from GetToolParam and SetToolParam; each name is its own event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetParam(IMyScriptObject_GetParamEventHandler handler);
        /// <summary>
        /// Detaches a GetParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetParam(IMyScriptObject_GetParamEventHandler handler);
        /// <summary>
        /// Attaches a SetParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetParam(IMyScriptObject_SetParamEventHandler handler);
        /// <summary>
        /// Detaches a SetParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetParam(IMyScriptObject_SetParamEventHandler handler);
        /// <summary>
        /// Attaches a setobj handler; the lower-case name must be kept exactly as it stands, since
        /// accessor names are matched case-sensitively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_setobj(IMyScriptObject_setobjEventHandler handler);
        /// <summary>
        /// Detaches a setobj handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_setobj(IMyScriptObject_setobjEventHandler handler);
        /// <summary>
        /// Attaches a GetCurrentTol handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler);
        /// <summary>
        /// Detaches a GetCurrentTol handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler);
        /// <summary>
        /// Attaches a DoOEMButton handler; DoButton has its own pair, so a handler for one is not
        /// called for the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler);
        /// <summary>
        /// Detaches a DoOEMButton handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler);
        /// <summary>
        /// Attaches a LoadRun handler. It is separate from RunFile, RunProgram and RunScript, which
        /// each have their own accessor pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadRun(IMyScriptObject_LoadRunEventHandler handler);
        /// <summary>
        /// Detaches a LoadRun handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadRun(IMyScriptObject_LoadRunEventHandler handler);
        /// <summary>
        /// Attaches a DoButton handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoButton(IMyScriptObject_DoButtonEventHandler handler);
        /// <summary>
        /// Detaches a DoButton handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoButton(IMyScriptObject_DoButtonEventHandler handler);
        /// <summary>
        /// Attaches a GetLED handler. GetLED, GetOEMLed and GetUserLED are three distinct events;
        /// the differing capitalisation of Led and LED is part of each name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetLED(IMyScriptObject_GetLEDEventHandler handler);
        /// <summary>
        /// Detaches a GetLED handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetLED(IMyScriptObject_GetLEDEventHandler handler);
        /// <summary>
        /// Attaches a GetOEMLed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler);
        /// <summary>
        /// Detaches a GetOEMLed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler);
        /// <summary>
        /// Attaches a GetOEMDRO handler. The DRO events (GetDRO, SetDRO, GetOEMDRO, SetOEMDRO,
        /// GetUserDRO, SetUserDRO, GetDROString) are all separate subscriptions with separate
        /// delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler);
        /// <summary>
        /// Detaches a GetOEMDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler);
        /// <summary>
        /// Attaches a GetDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetDRO(IMyScriptObject_GetDROEventHandler handler);
        /// <summary>
        /// Detaches a GetDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetDRO(IMyScriptObject_GetDROEventHandler handler);
        /// <summary>
        /// Attaches a SetDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetDRO(IMyScriptObject_SetDROEventHandler handler);
        /// <summary>
        /// Detaches a SetDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetDRO(IMyScriptObject_SetDROEventHandler handler);
        /// <summary>
        /// Attaches a SetOEMDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler);
        /// <summary>
        /// Detaches a SetOEMDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler);
        /// <summary>
        /// Attaches a GetCoord handler; GetXCoor, GetYCoor, GetZCoor and GetACoor each have their
        /// own pair, spelled Coor rather than Coord.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetCoord(IMyScriptObject_GetCoordEventHandler handler);
        /// <summary>
        /// Detaches a GetCoord handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetCoord(IMyScriptObject_GetCoordEventHandler handler);
        /// <summary>
        /// Attaches a GetXCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler);
        /// <summary>
        /// Detaches a GetXCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler);
        /// <summary>
        /// Attaches a GetYCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler);
        /// <summary>
        /// Detaches a GetYCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler);
        /// <summary>
        /// Attaches a GetZCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler);
        /// <summary>
        /// Detaches a GetZCoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler);
        /// <summary>
        /// Attaches a GetACoor handler; no B or C counterpart is declared here, unlike
        /// GetAxisPosition, which returns six axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetACoor(IMyScriptObject_GetACoorEventHandler handler);
        /// <summary>
        /// Detaches a GetACoor handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetACoor(IMyScriptObject_GetACoorEventHandler handler);
        /// <summary>
        /// Attaches an IsFirst handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsFirst(IMyScriptObject_IsFirstEventHandler handler);
        /// <summary>
        /// Detaches an IsFirst handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsFirst(IMyScriptObject_IsFirstEventHandler handler);
        /// <summary>
        /// Attaches a handler for the zero-setting event named in the accessor; its delegate type
        /// belongs to this event alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler);
        /// <summary>
        /// Detaches that zero-setting handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler);
        /// <summary>
        /// Attaches a RunFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RunFile(IMyScriptObject_RunFileEventHandler handler);
        /// <summary>
        /// Detaches a RunFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RunFile(IMyScriptObject_RunFileEventHandler handler);
        /// <summary>
        /// Attaches a SetUserDRO handler; GetUserDRO is a separate event a few members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler);
        /// <summary>
        /// Detaches a SetUserDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler);
        /// <summary>
        /// Attaches a SetUserLED handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler);
        /// <summary>
        /// Detaches a SetUserLED handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler);
        /// <summary>
        /// Attaches a GetUserDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler);
        /// <summary>
        /// Detaches a GetUserDRO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler);
        /// <summary>
        /// Attaches a GetUserLED handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler);
        /// <summary>
        /// Detaches a GetUserLED handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler);
        /// <summary>
        /// Attaches a tXStart handler. The lower-case t prefix on this and the events that follow
        /// is part of each name and must be kept as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tXStart(IMyScriptObject_tXStartEventHandler handler);
        /// <summary>
        /// Detaches a tXStart handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tXStart(IMyScriptObject_tXStartEventHandler handler);
        /// <summary>
        /// Attaches a tZStart handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tZStart(IMyScriptObject_tZStartEventHandler handler);
        /// <summary>
        /// Detaches a tZStart handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tZStart(IMyScriptObject_tZStartEventHandler handler);
        /// <summary>
        /// Attaches a tEndX handler; tEndZ is a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tEndX(IMyScriptObject_tEndXEventHandler handler);
        /// <summary>
        /// Detaches a tEndX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tEndX(IMyScriptObject_tEndXEventHandler handler);
        /// <summary>
        /// Attaches a tEndZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tEndZ(IMyScriptObject_tEndZEventHandler handler);
        /// <summary>
        /// Detaches a tEndZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tEndZ(IMyScriptObject_tEndZEventHandler handler);
        /// <summary>
        /// Attaches a tClearX handler; tZClear, declared much later, puts the axis letter in a
        /// different place in its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tClearX(IMyScriptObject_tClearXEventHandler handler);
        /// <summary>
        /// Detaches a tClearX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tClearX(IMyScriptObject_tClearXEventHandler handler);
        /// <summary>
        /// Attaches a tLead handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tLead(IMyScriptObject_tLeadEventHandler handler);
        /// <summary>
        /// Detaches a tLead handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tLead(IMyScriptObject_tLeadEventHandler handler);
        /// <summary>
        /// Attaches a tSpring handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tSpring(IMyScriptObject_tSpringEventHandler handler);
        /// <summary>
        /// Detaches a tSpring handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tSpring(IMyScriptObject_tSpringEventHandler handler);
        /// <summary>
        /// Attaches a tPasses handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tPasses(IMyScriptObject_tPassesEventHandler handler);
        /// <summary>
        /// Detaches a tPasses handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tPasses(IMyScriptObject_tPassesEventHandler handler);
        /// <summary>
        /// Attaches a tChamfer handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tChamfer(IMyScriptObject_tChamferEventHandler handler);
        /// <summary>
        /// Detaches a tChamfer handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tChamfer(IMyScriptObject_tChamferEventHandler handler);
        /// <summary>
        /// Attaches a tTaper handler. tTaper and tTapers, declared later, differ by one letter yet
        /// are separate events with separate delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tTaper(IMyScriptObject_tTaperEventHandler handler);
        /// <summary>
        /// Detaches a tTaper handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tTaper(IMyScriptObject_tTaperEventHandler handler);
        /// <summary>
        /// Attaches a tInFeed handler; InFeeds, tGetInfeedType and tSetInFeedType are further
        /// separate events with similar names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tInFeed(IMyScriptObject_tInFeedEventHandler handler);
        /// <summary>
        /// Detaches a tInFeed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tInFeed(IMyScriptObject_tInFeedEventHandler handler);
        /// <summary>
        /// Attaches a tDepthLastPass handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler);
        /// <summary>
        /// Detaches a tDepthLastPass handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler);
        /// <summary>
        /// Attaches an IsLoading handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsLoading(IMyScriptObject_IsLoadingEventHandler handler);
        /// <summary>
        /// Detaches an IsLoading handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsLoading(IMyScriptObject_IsLoadingEventHandler handler);
        /// <summary>
        /// Attaches a GetABSPostion handler; the accessor name must match the event name letter for
        /// letter, as spelled here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler);
        /// <summary>
        /// Detaches a GetABSPostion handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler);
        /// <summary>
        /// Attaches a GetRPM handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetRPM(IMyScriptObject_GetRPMEventHandler handler);
        /// <summary>
        /// Detaches a GetRPM handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetRPM(IMyScriptObject_GetRPMEventHandler handler);
        /// <summary>
        /// Attaches a DoSpinCW handler. DoSpinCW, DoSpinCCW, DoSpinStop and SetSpinSpeed are four
        /// separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler);
        /// <summary>
        /// Detaches a DoSpinCW handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler);
        /// <summary>
        /// Attaches a DoSpinCCW handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler);
        /// <summary>
        /// Detaches a DoSpinCCW handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler);
        /// <summary>
        /// Attaches a DoSpinStop handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler);
        /// <summary>
        /// Detaches a DoSpinStop handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler);
        /// <summary>
        /// Attaches a SetSpinSpeed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler);
        /// <summary>
        /// Detaches a SetSpinSpeed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler);
        /// <summary>
        /// Attaches an InFeeds handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_InFeeds(IMyScriptObject_InFeedsEventHandler handler);
        /// <summary>
        /// Detaches an InFeeds handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_InFeeds(IMyScriptObject_InFeedsEventHandler handler);
        /// <summary>
        /// Attaches a ThreadDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler);
        /// <summary>
        /// Detaches a ThreadDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler);
        /// <summary>
        /// Attaches a tTapers handler, separate from tTaper above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tTapers(IMyScriptObject_tTapersEventHandler handler);
        /// <summary>
        /// Detaches a tTapers handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tTapers(IMyScriptObject_tTapersEventHandler handler);
        /// <summary>
        /// Attaches a SetTicker handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetTicker(IMyScriptObject_SetTickerEventHandler handler);
        /// <summary>
        /// Detaches a SetTicker handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetTicker(IMyScriptObject_SetTickerEventHandler handler);
        /// <summary>
        /// Attaches a SetUserLabel handler; GetUserLabel is a separate event declared near the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler);
        /// <summary>
        /// Detaches a SetUserLabel handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler);
        /// <summary>
        /// Attaches a RefCombination handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RefCombination(IMyScriptObject_RefCombinationEventHandler handler);
        /// <summary>
        /// Detaches a RefCombination handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RefCombination(IMyScriptObject_RefCombinationEventHandler handler);
        /// <summary>
        /// Attaches an IsSuchSignal handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler);
        /// <summary>
        /// Detaches an IsSuchSignal handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler);
        /// <summary>
        /// Attaches an OpenTeachFile handler. OpenTeachFile, CloseTeachFile, LoadTeachFile and
        /// AppendTeachFile are four separate events, each needing its own subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler);
        /// <summary>
        /// Detaches an OpenTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler);
        /// <summary>
        /// Attaches a CloseTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler);
        /// <summary>
        /// Detaches a CloseTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler);
        /// <summary>
        /// Attaches a SetButtonText handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler);
        /// <summary>
        /// Detaches a SetButtonText handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler);
        /// <summary>
        /// Attaches a LoadStandardLayout handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler);
        /// <summary>
        /// Detaches a LoadStandardLayout handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler);
        /// <summary>
        /// Attaches a LoadTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler);
        /// <summary>
        /// Detaches a LoadTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler);
        /// <summary>
        /// Attaches an IsOutputActive handler; IsActive above is a different event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler);
        /// <summary>
        /// Detaches an IsOutputActive handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler);
        /// <summary>
        /// Attaches a SingleVerify handler; SingleVerifyReport is separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler);
        /// <summary>
        /// Detaches a SingleVerify handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler);
        /// <summary>
        /// Attaches a GetPage handler. GetPage, SetPage and ToggleScreens are three distinct
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetPage(IMyScriptObject_GetPageEventHandler handler);
        /// <summary>
        /// Detaches a GetPage handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetPage(IMyScriptObject_GetPageEventHandler handler);
        /// <summary>
        /// Attaches a SetPage handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetPage(IMyScriptObject_SetPageEventHandler handler);
        /// <summary>
        /// Detaches a SetPage handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetPage(IMyScriptObject_SetPageEventHandler handler);
        /// <summary>
        /// Attaches a ToggleScreens handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler);
        /// <summary>
        /// Detaches a ToggleScreens handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler);
        /// <summary>
        /// Attaches a PlayWave handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PlayWave(IMyScriptObject_PlayWaveEventHandler handler);
        /// <summary>
        /// Detaches a PlayWave handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PlayWave(IMyScriptObject_PlayWaveEventHandler handler);
        /// <summary>
        /// Attaches a Speak handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Speak(IMyScriptObject_SpeakEventHandler handler);
        /// <summary>
        /// Detaches a Speak handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Speak(IMyScriptObject_SpeakEventHandler handler);
        /// <summary>
        /// Attaches a Message handler; GetMessage, declared near the end, is a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Message(IMyScriptObject_MessageEventHandler handler);
        /// <summary>
        /// Detaches a Message handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Message(IMyScriptObject_MessageEventHandler handler);
        /// <summary>
        /// Attaches an IsStopped handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsStopped(IMyScriptObject_IsStoppedEventHandler handler);
        /// <summary>
        /// Detaches an IsStopped handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsStopped(IMyScriptObject_IsStoppedEventHandler handler);
        /// <summary>
        /// Attaches a SaveWizard handler; LoadWizard and IsWiz are separate events with their own
        /// pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveWizard(IMyScriptObject_SaveWizardEventHandler handler);
        /// <summary>
        /// Detaches a SaveWizard handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveWizard(IMyScriptObject_SaveWizardEventHandler handler);
        /// <summary>
        /// Attaches a SingleVerifyReport handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SingleVerifyReport(IMyScriptObject_SingleVerifyReportEventHandler handler);
        /// <summary>
        /// Detaches a SingleVerifyReport handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SingleVerifyReport(IMyScriptObject_SingleVerifyReportEventHandler handler);
        /// <summary>
        /// Attaches a SetIJMode handler; GetIJMode follows with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetIJMode(IMyScriptObject_SetIJModeEventHandler handler);
        /// <summary>
        /// Detaches a SetIJMode handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetIJMode(IMyScriptObject_SetIJModeEventHandler handler);
        /// <summary>
        /// Attaches a GetIJMode handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetIJMode(IMyScriptObject_GetIJModeEventHandler handler);
        /// <summary>
        /// Detaches a GetIJMode handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetIJMode(IMyScriptObject_GetIJModeEventHandler handler);
        /// <summary>
        /// Attaches a GetMinPass handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMinPass(IMyScriptObject_GetMinPassEventHandler handler);
        /// <summary>
        /// Detaches a GetMinPass handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMinPass(IMyScriptObject_GetMinPassEventHandler handler);
        /// <summary>
        /// Attaches an AppendTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AppendTeachFile(IMyScriptObject_AppendTeachFileEventHandler handler);
        /// <summary>
        /// Detaches an AppendTeachFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AppendTeachFile(IMyScriptObject_AppendTeachFileEventHandler handler);
        /// <summary>
        /// Attaches a Random handler; the event name matches the framework's Random class name, but
        /// they are unrelated members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Random(IMyScriptObject_RandomEventHandler handler);
        /// <summary>
        /// Detaches a Random handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Random(IMyScriptObject_RandomEventHandler handler);
        /// <summary>
        /// Attaches an IsDiameter handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsDiameter(IMyScriptObject_IsDiameterEventHandler handler);
        /// <summary>
        /// Detaches an IsDiameter handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsDiameter(IMyScriptObject_IsDiameterEventHandler handler);
        /// <summary>
        /// Attaches a ModGetInputWord handler; GetModWord below is a separate event with a
        /// different delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler);
        /// <summary>
        /// Detaches a ModGetInputWord handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler);
        /// <summary>
        /// Attaches a FillFromCoil handler. FillFromCoil, FillFromStatus, FillFromHolding and
        /// FillFromInput each take their own delegate type, so one delegate instance cannot be
        /// passed to all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler);
        /// <summary>
        /// Detaches a FillFromCoil handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler);
        /// <summary>
        /// Attaches a FillFromStatus handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler);
        /// <summary>
        /// Detaches a FillFromStatus handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler);
        /// <summary>
        /// Attaches a FillFromHolding handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler);
        /// <summary>
        /// Detaches a FillFromHolding handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler);
        /// <summary>
        /// Attaches a FillFromInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler);
        /// <summary>
        /// Detaches a FillFromInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler);
        /// <summary>
        /// Attaches a GetModWord handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetModWord(IMyScriptObject_GetModWordEventHandler handler);
        /// <summary>
        /// Detaches a GetModWord handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetModWord(IMyScriptObject_GetModWordEventHandler handler);
        /// <summary>
        /// Attaches a tMinDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler);
        /// <summary>
        /// Detaches a tMinDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler);
        /// <summary>
        /// Attaches a tGetCutType handler. tGetCutType and tSetCutType are separate events, as are
        /// tGetInfeedType and tSetInFeedType, whose names differ in the capital F.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler);
        /// <summary>
        /// Detaches a tGetCutType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler);
        /// <summary>
        /// Attaches a tGetInfeedType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler);
        /// <summary>
        /// Detaches a tGetInfeedType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler);
        /// <summary>
        /// Attaches a tSetCutType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler);
        /// <summary>
        /// Detaches a tSetCutType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler);
        /// <summary>
        /// Attaches a tSetInFeedType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler);
        /// <summary>
        /// Detaches a tSetInFeedType handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler);
        /// <summary>
        /// Attaches an OpenSubroutineFile handler; OpenSubFile, further down, is a different event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler);
        /// <summary>
        /// Detaches an OpenSubroutineFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler);
        /// <summary>
        /// Attaches a tZClear handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tZClear(IMyScriptObject_tZClearEventHandler handler);
        /// <summary>
        /// Detaches a tZClear handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tZClear(IMyScriptObject_tZClearEventHandler handler);
        /// <summary>
        /// Attaches a FeedRate handler, separate from SetFeedRate and CommandedFeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FeedRate(IMyScriptObject_FeedRateEventHandler handler);
        /// <summary>
        /// Detaches a FeedRate handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FeedRate(IMyScriptObject_FeedRateEventHandler handler);
        /// <summary>
        /// Attaches a tCutDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler);
        /// <summary>
        /// Detaches a tCutDepth handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler);
        /// <summary>
        /// Attaches a FileName handler. The event shares its name with LoadGCodeFile's parameter,
        /// but the two are unrelated members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileName(IMyScriptObject_FileNameEventHandler handler);
        /// <summary>
        /// Detaches a FileName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileName(IMyScriptObject_FileNameEventHandler handler);
        /// <summary>
        /// Attaches a MinX handler. MinX, MaxX, MinY and MaxY are four separate events; no Z pair
        /// is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MinX(IMyScriptObject_MinXEventHandler handler);
        /// <summary>
        /// Detaches a MinX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MinX(IMyScriptObject_MinXEventHandler handler);
        /// <summary>
        /// Attaches a MaxX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MaxX(IMyScriptObject_MaxXEventHandler handler);
        /// <summary>
        /// Detaches a MaxX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MaxX(IMyScriptObject_MaxXEventHandler handler);
        /// <summary>
        /// Attaches a MinY handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MinY(IMyScriptObject_MinYEventHandler handler);
        /// <summary>
        /// Detaches a MinY handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MinY(IMyScriptObject_MinYEventHandler handler);
        /// <summary>
        /// Attaches a MaxY handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MaxY(IMyScriptObject_MaxYEventHandler handler);
        /// <summary>
        /// Detaches a MaxY handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MaxY(IMyScriptObject_MaxYEventHandler handler);
        /// <summary>
        /// Attaches a RetractMode handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RetractMode(IMyScriptObject_RetractModeEventHandler handler);
        /// <summary>
        /// Detaches a RetractMode handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RetractMode(IMyScriptObject_RetractModeEventHandler handler);
        /// <summary>
        /// Attaches a GotoSafeZ handler; GetSafeZ, SetSafeZ and IsSafeZ are separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler);
        /// <summary>
        /// Detaches a GotoSafeZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler);
        /// <summary>
        /// Attaches a SetPulley handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetPulley(IMyScriptObject_SetPulleyEventHandler handler);
        /// <summary>
        /// Detaches a SetPulley handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetPulley(IMyScriptObject_SetPulleyEventHandler handler);
        /// <summary>
        /// Attaches a LoadWizard handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler);
        /// <summary>
        /// Detaches a LoadWizard handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler);
        /// <summary>
        /// Attaches a SetOutput handler. SetOutput, GetInput and SetModOutput are separate from the
        /// SetOutBit and ResetOutBit events declared later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetOutput(IMyScriptObject_SetOutputEventHandler handler);
        /// <summary>
        /// Detaches a SetOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetOutput(IMyScriptObject_SetOutputEventHandler handler);
        /// <summary>
        /// Attaches a GetInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetInput(IMyScriptObject_GetInputEventHandler handler);
        /// <summary>
        /// Detaches a GetInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetInput(IMyScriptObject_GetInputEventHandler handler);
        /// <summary>
        /// Attaches a SetModOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler);
        /// <summary>
        /// Detaches a SetModOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler);
        /// <summary>
        /// Attaches a LoadFile handler; the LoadGCodeFile command above is called on the object,
        /// whereas this is an event the object raises.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadFile(IMyScriptObject_LoadFileEventHandler handler);
        /// <summary>
        /// Detaches a LoadFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadFile(IMyScriptObject_LoadFileEventHandler handler);
        /// <summary>
        /// Attaches a SetTriggerMacro handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetTriggerMacro(IMyScriptObject_SetTriggerMacroEventHandler handler);
        /// <summary>
        /// Detaches a SetTriggerMacro handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetTriggerMacro(IMyScriptObject_SetTriggerMacroEventHandler handler);
        /// <summary>
        /// Attaches the handler for the string-setting event named in the accessor; like the rest,
        /// its delegate type belongs to this event alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetHomannString(IMyScriptObject_SetHomannStringEventHandler handler);
        /// <summary>
        /// Detaches that string-setting handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetHomannString(IMyScriptObject_SetHomannStringEventHandler handler);
        /// <summary>
        /// Attaches a JogOn handler; JogOff has its own pair, so both must be subscribed to
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_JogOn(IMyScriptObject_JogOnEventHandler handler);
        /// <summary>
        /// Detaches a JogOn handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_JogOn(IMyScriptObject_JogOnEventHandler handler);
        /// <summary>
        /// Attaches a JogOff handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_JogOff(IMyScriptObject_JogOffEventHandler handler);
        /// <summary>
        /// Detaches a JogOff handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_JogOff(IMyScriptObject_JogOffEventHandler handler);
        /// <summary>
        /// Attaches an OpenSubFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OpenSubFile(IMyScriptObject_OpenSubFileEventHandler handler);
        /// <summary>
        /// Detaches an OpenSubFile handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OpenSubFile(IMyScriptObject_OpenSubFileEventHandler handler);
        /// <summary>
        /// Attaches a SetToolX handler; SetToolZ follows as a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolX(IMyScriptObject_SetToolXEventHandler handler);
        /// <summary>
        /// Detaches a SetToolX handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolX(IMyScriptObject_SetToolXEventHandler handler);
        /// <summary>
        /// Attaches a SetToolZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolZ(IMyScriptObject_SetToolZEventHandler handler);
        /// <summary>
        /// Detaches a SetToolZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolZ(IMyScriptObject_SetToolZEventHandler handler);
        /// <summary>
        /// Attaches a GetTurretAng handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetTurretAng(IMyScriptObject_GetTurretAngEventHandler handler);
        /// <summary>
        /// Detaches a GetTurretAng handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetTurretAng(IMyScriptObject_GetTurretAngEventHandler handler);
        /// <summary>
        /// Attaches a GetFiFoEntry handler; ClearFiFo, declared near the end, keeps the same
        /// mixed-case spelling, unlike the SendFIFO events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetFiFoEntry(IMyScriptObject_GetFiFoEntryEventHandler handler);
        /// <summary>
        /// Detaches a GetFiFoEntry handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetFiFoEntry(IMyScriptObject_GetFiFoEntryEventHandler handler);
        /// <summary>
        /// Attaches a RunProgram handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RunProgram(IMyScriptObject_RunProgramEventHandler handler);
        /// <summary>
        /// Detaches a RunProgram handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RunProgram(IMyScriptObject_RunProgramEventHandler handler);
        /// <summary>
        /// Attaches a SendFIFO handler. SendFIFO, SendFIFOcr, SendFIFObyte and SendFIFOword are
        /// four distinct events; their suffixes are case-sensitive parts of the names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SendFIFO(IMyScriptObject_SendFIFOEventHandler handler);
        /// <summary>
        /// Detaches a SendFIFO handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SendFIFO(IMyScriptObject_SendFIFOEventHandler handler);
        /// <summary>
        /// Attaches a Round handler. Round and roun, which follows, are separate events whose names
        /// differ by case and by one letter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Round(IMyScriptObject_RoundEventHandler handler);
        /// <summary>
        /// Detaches a Round handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Round(IMyScriptObject_RoundEventHandler handler);
        /// <summary>
        /// Attaches a roun handler, kept under that exact name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_roun(IMyScriptObject_rounEventHandler handler);
        /// <summary>
        /// Detaches a roun handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_roun(IMyScriptObject_rounEventHandler handler);
        /// <summary>
        /// Attaches an nFmt handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_nFmt(IMyScriptObject_nFmtEventHandler handler);
        /// <summary>
        /// Detaches an nFmt handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_nFmt(IMyScriptObject_nFmtEventHandler handler);
        /// <summary>
        /// Attaches a ZeroTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ZeroTHC(IMyScriptObject_ZeroTHCEventHandler handler);
        /// <summary>
        /// Detaches a ZeroTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ZeroTHC(IMyScriptObject_ZeroTHCEventHandler handler);
        /// <summary>
        /// Attaches an IsWiz handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsWiz(IMyScriptObject_IsWizEventHandler handler);
        /// <summary>
        /// Detaches an IsWiz handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsWiz(IMyScriptObject_IsWizEventHandler handler);
        /// <summary>
        /// Attaches a WaitForPoll handler; SystemWaitFor above is a different event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_WaitForPoll(IMyScriptObject_WaitForPollEventHandler handler);
        /// <summary>
        /// Detaches a WaitForPoll handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_WaitForPoll(IMyScriptObject_WaitForPollEventHandler handler);
        /// <summary>
        /// Attaches a SetModIOString handler; SetModPlugString, declared later, is separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetModIOString(IMyScriptObject_SetModIOStringEventHandler handler);
        /// <summary>
        /// Detaches a SetModIOString handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetModIOString(IMyScriptObject_SetModIOStringEventHandler handler);
        /// <summary>
        /// Attaches a Sleep handler; it is an event the COM object raises and does not itself block
        /// the managed caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Sleep(IMyScriptObject_SleepEventHandler handler);
        /// <summary>
        /// Detaches a Sleep handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Sleep(IMyScriptObject_SleepEventHandler handler);
        /// <summary>
        /// Attaches a SendFIFOcr handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SendFIFOcr(IMyScriptObject_SendFIFOcrEventHandler handler);
        /// <summary>
        /// Detaches a SendFIFOcr handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SendFIFOcr(IMyScriptObject_SendFIFOcrEventHandler handler);
        /// <summary>
        /// Attaches a SendFIFObyte handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SendFIFObyte(IMyScriptObject_SendFIFObyteEventHandler handler);
        /// <summary>
        /// Detaches a SendFIFObyte handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SendFIFObyte(IMyScriptObject_SendFIFObyteEventHandler handler);
        /// <summary>
        /// Attaches a SendFIFOword handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SendFIFOword(IMyScriptObject_SendFIFOwordEventHandler handler);
        /// <summary>
        /// Detaches a SendFIFOword handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SendFIFOword(IMyScriptObject_SendFIFOwordEventHandler handler);
        /// <summary>
        /// Attaches a SetTimer handler; GetTimer follows with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetTimer(IMyScriptObject_SetTimerEventHandler handler);
        /// <summary>
        /// Detaches a SetTimer handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetTimer(IMyScriptObject_SetTimerEventHandler handler);
        /// <summary>
        /// Attaches a GetTimer handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetTimer(IMyScriptObject_GetTimerEventHandler handler);
        /// <summary>
        /// Detaches a GetTimer handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetTimer(IMyScriptObject_GetTimerEventHandler handler);
        /// <summary>
        /// Attaches an AskTextQuestion handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AskTextQuestion(IMyScriptObject_AskTextQuestionEventHandler handler);
        /// <summary>
        /// Detaches an AskTextQuestion handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AskTextQuestion(IMyScriptObject_AskTextQuestionEventHandler handler);
        /// <summary>
        /// Attaches a GetDROString handler, separate from GetDRO.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetDROString(IMyScriptObject_GetDROStringEventHandler handler);
        /// <summary>
        /// Detaches a GetDROString handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetDROString(IMyScriptObject_GetDROStringEventHandler handler);
        /// <summary>
        /// Attaches a LoadLinTable handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler);
        /// <summary>
        /// Detaches a LoadLinTable handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler);
        /// <summary>
        /// Attaches a SwapAxis handler; ResetAxisSwap is a separate event, so a handler here is not
        /// called for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler);
        /// <summary>
        /// Detaches a SwapAxis handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler);
        /// <summary>
        /// Attaches a ResetAxisSwap handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler);
        /// <summary>
        /// Detaches a ResetAxisSwap handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler);
        /// <summary>
        /// Attaches a SetFormula handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetFormula(IMyScriptObject_SetFormulaEventHandler handler);
        /// <summary>
        /// Detaches a SetFormula handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetFormula(IMyScriptObject_SetFormulaEventHandler handler);
        /// <summary>
        /// Attaches an IsProbing handler. SetProbeActive and SetProbeState, further down, are
        /// separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsProbing(IMyScriptObject_IsProbingEventHandler handler);
        /// <summary>
        /// Detaches an IsProbing handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsProbing(IMyScriptObject_IsProbingEventHandler handler);
        /// <summary>
        /// Attaches a GetInBit handler. GetInBit, SetOutBit and ResetOutBit are three separate
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetInBit(IMyScriptObject_GetInBitEventHandler handler);
        /// <summary>
        /// Detaches a GetInBit handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetInBit(IMyScriptObject_GetInBitEventHandler handler);
        /// <summary>
        /// Attaches a SetOutBit handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler);
        /// <summary>
        /// Detaches a SetOutBit handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler);
        /// <summary>
        /// Attaches a ResetOutBit handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler);
        /// <summary>
        /// Detaches a ResetOutBit handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler);
        /// <summary>
        /// Attaches a SetProbeActive handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler);
        /// <summary>
        /// Detaches a SetProbeActive handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler);
        /// <summary>
        /// Attaches a StartVideo handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StartVideo(IMyScriptObject_StartVideoEventHandler handler);
        /// <summary>
        /// Detaches a StartVideo handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StartVideo(IMyScriptObject_StartVideoEventHandler handler);
        /// <summary>
        /// Attaches the handler for the test event named in the accessor; its delegate type is used
        /// by no other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VBTest(IMyScriptObject_VBTestEventHandler handler);
        /// <summary>
        /// Detaches that test-event handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VBTest(IMyScriptObject_VBTestEventHandler handler);
        /// <summary>
        /// Attaches a StartTHC handler; EndTHC follows with its own pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StartTHC(IMyScriptObject_StartTHCEventHandler handler);
        /// <summary>
        /// Detaches a StartTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StartTHC(IMyScriptObject_StartTHCEventHandler handler);
        /// <summary>
        /// Attaches an EndTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndTHC(IMyScriptObject_EndTHCEventHandler handler);
        /// <summary>
        /// Detaches an EndTHC handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndTHC(IMyScriptObject_EndTHCEventHandler handler);
        /// <summary>
        /// Attaches a CoupleSlave handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler);
        /// <summary>
        /// Detaches a CoupleSlave handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler);
        /// <summary>
        /// Attaches a GetToolParam handler; SetToolParam follows as a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler);
        /// <summary>
        /// Detaches a GetToolParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler);
        /// <summary>
        /// Attaches a SetToolParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler);
        /// <summary>
        /// Detaches a SetToolParam handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler);
        /// <summary>
        /// Attaches a SetProbeState handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler);
        /// <summary>
        /// Detaches a SetProbeState handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler);
        /// <summary>
        /// Attaches a GetMainFolder handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler);
        /// <summary>
        /// Detaches a GetMainFolder handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler);
        /// <summary>
        /// Attaches a DoMenu handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoMenu(IMyScriptObject_DoMenuEventHandler handler);
        /// <summary>
        /// Detaches a DoMenu handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoMenu(IMyScriptObject_DoMenuEventHandler handler);
        /// <summary>
        /// Attaches a GetMasterInput handler. GetMasterInput, GetMasterOutput, SetMasterOutput and
        /// SetMasterInput are four separate events, each with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler);
        /// <summary>
        /// Detaches a GetMasterInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler);
        /// <summary>
        /// Attaches a GetMasterOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler);
        /// <summary>
        /// Detaches a GetMasterOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler);
        /// <summary>
        /// Attaches a SetMasterOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler);
        /// <summary>
        /// Detaches a SetMasterOutput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler);
        /// <summary>
        /// Attaches a SetMasterInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler);
        /// <summary>
        /// Detaches a SetMasterInput handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler);
        /// <summary>
        /// Attaches a GetUserLabel handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler);
        /// <summary>
        /// Detaches a GetUserLabel handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler);
        /// <summary>
        /// Attaches a GetToolDesc handler; SetToolDesc, declared later, is separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler);
        /// <summary>
        /// Detaches a GetToolDesc handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler);
        /// <summary>
        /// Attaches a NotifyPlugins handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler);
        /// <summary>
        /// Detaches a NotifyPlugins handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler);
        /// <summary>
        /// Attaches an IsEstop handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsEstop(IMyScriptObject_IsEstopEventHandler handler);
        /// <summary>
        /// Detaches an IsEstop handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsEstop(IMyScriptObject_IsEstopEventHandler handler);
        /// <summary>
        /// Attaches an IsSafeZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler);
        /// <summary>
        /// Detaches an IsSafeZ handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler);
        /// <summary>
        /// Attaches the handler for the message event named in the accessor; the Message and
        /// GetMessage events are separate from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MachMSG(IMyScriptObject_MachMSGEventHandler handler);
        /// <summary>
        /// Detaches that message-event handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MachMSG(IMyScriptObject_MachMSGEventHandler handler);
        /// <summary>
        /// Attaches a GetMessage handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMessage(IMyScriptObject_GetMessageEventHandler handler);
        /// <summary>
        /// Detaches a GetMessage handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMessage(IMyScriptObject_GetMessageEventHandler handler);
        /// <summary>
        /// Attaches a SetModPlugString handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler);
        /// <summary>
        /// Detaches a SetModPlugString handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler);
        /// <summary>
        /// Attaches a ClearFiFo handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler);
        /// <summary>
        /// Detaches a ClearFiFo handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler);
        /// <summary>
        /// Attaches the handler for the version event named in the accessor; it is separate from
        /// the GetRev command, which is called on the object and returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler);
        /// <summary>
        /// Detaches that version-event handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler);
        /// <summary>
        /// Attaches a SetToolDesc handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler);
        /// <summary>
        /// Detaches a SetToolDesc handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler);
        /// <summary>
        /// Attaches a RunScript handler; StartPeriodicScript and StopPeriodicScript, near the end,
        /// are separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RunScript(IMyScriptObject_RunScriptEventHandler handler);
        /// <summary>
        /// Detaches a RunScript handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RunScript(IMyScriptObject_RunScriptEventHandler handler);
        /// <summary>
        /// Attaches a GetActiveProfileName handler; GetActiveProfileDir is a separate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler);
        /// <summary>
        /// Detaches a GetActiveProfileName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler);
        /// <summary>
        /// Attaches a NumberPad handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_NumberPad(IMyScriptObject_NumberPadEventHandler handler);
        /// <summary>
        /// Detaches a NumberPad handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_NumberPad(IMyScriptObject_NumberPadEventHandler handler);
        /// <summary>
        /// Attaches a GetMyWindowsHandle handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler);
        /// <summary>
        /// Detaches a GetMyWindowsHandle handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler);
        /// <summary>
        /// Attaches a GetLoadedGCodeDir handler; GetLoadedGCodeFileName is a separate event with
        /// its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler);
        /// <summary>
        /// Detaches a GetLoadedGCodeDir handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler);
        /// <summary>
        /// Attaches a GetLoadedGCodeFileName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler);
        /// <summary>
        /// Detaches a GetLoadedGCodeFileName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler);
        /// <summary>
        /// Attaches a GetActiveProfileDir handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler);
        /// <summary>
        /// Detaches a GetActiveProfileDir handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler);
        /// <summary>
        /// Attaches a GetActiveScreenSetName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler);
        /// <summary>
        /// Detaches a GetActiveScreenSetName handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler);
        /// <summary>
        /// Attaches an IncludeTLOinZFromG31 handler; the mixed case in the name is part of it and
        /// must be matched exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler);
        /// <summary>
        /// Detaches an IncludeTLOinZFromG31 handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler);
        /// <summary>
        /// Attaches a ProgramSafetyLockout handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler);
        /// <summary>
        /// Detaches a ProgramSafetyLockout handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler);
        /// <summary>
        /// Attaches a GetSetupUnits handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler);
        /// <summary>
        /// Detaches a GetSetupUnits handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler);
        /// <summary>
        /// Attaches a StartPeriodicScript handler. StartPeriodicScript, StopPeriodicScript and
        /// IsPeriodicScriptRunning form three separate subscriptions; attaching to one leaves the
        /// other two unattached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler);
        /// <summary>
        /// Detaches a StartPeriodicScript handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler);
        /// <summary>
        /// Attaches a StopPeriodicScript handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler);
        /// <summary>
        /// Detaches a StopPeriodicScript handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler);
        /// <summary>
        /// Attaches an IsPeriodicScriptRunning handler, the last event accessor pair in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler);
        /// <summary>
        /// Detaches an IsPeriodicScriptRunning handler; pass the delegate given to
        /// add_IsPeriodicScriptRunning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler);
    }
}
