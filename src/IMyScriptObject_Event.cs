/*
 * Declares the subscribe and unsubscribe calls for the script events of IMyScriptObject, one add_
 * and one remove_ per event, each taking a handler type that carries the event's name. Clients do
 * not implement it: Program.cs reads the ComEventInterface attribute, creates the provider type it
 * names with the host document as argument, casts the result to this interface, and disposes it at
 * the end. The members are plain methods, not C# events, so callers invoke add_X and remove_X
 * directly and cannot use += or -=. ComVisible(false) keeps the interface out of what COM sees
 * from this assembly, and FHidden marks it hidden in a type library.
 */
namespace Melreren
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The script events of IMyScriptObject as a .NET client subscribes to them. The runtime reads
    /// ComEventInterface to create IMyScriptObject_EventProvider over the COM object; each add_
    /// advises one sink for a handler, and each remove_ withdraws the first equal one.
    /// </summary>
    [ComEventInterface(typeof(IMyScriptObject), typeof(IMyScriptObject_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IMyScriptObject_Event
    {
        /// <summary>
        /// Program.cs casts the provider object to this interface, so the provider must implement
        /// every member here; adding, renaming or removing a pair means the same change in the
        /// provider, or the cast no longer holds. Within each pair, the event part of the method
        /// name and the handler type name share the same spelling and case.
        /// </summary>
        void add_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler);
        /// <summary>
        /// Under the one-sink-per-add rule, passing the same delegate to add_ twice gives two sinks
        /// and two calls per event, and a single remove_ then leaves one of them in place.
        /// </summary>
        void remove_StraightFeed(IMyScriptObject_StraightFeedEventHandler handler);

        void add_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler);
        void remove_HelpAbout(IMyScriptObject_HelpAboutEventHandler handler);

        /// <summary>
        /// GetSafeZ, SetSafeZ and, further down, IsSafeZ and GotoSafeZ are four separate events,
        /// each with its own handler type, so subscribing to one does not cover the others.
        /// </summary>
        void add_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler);
        void remove_GetSafeZ(IMyScriptObject_GetSafeZEventHandler handler);

        void add_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler);
        void remove_SetSafeZ(IMyScriptObject_SetSafeZEventHandler handler);

        void add_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler);
        void remove_SetCurrentTool(IMyScriptObject_SetCurrentToolEventHandler handler);

        void add_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler);
        void remove_GetSelectedTool(IMyScriptObject_GetSelectedToolEventHandler handler);

        void add_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler);
        void remove_GetToolChangeStart(IMyScriptObject_GetToolChangeStartEventHandler handler);

        void add_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler);
        void remove_StraightTraverse(IMyScriptObject_StraightTraverseEventHandler handler);

        void add_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler);
        void remove_ToolLengthOffset(IMyScriptObject_ToolLengthOffsetEventHandler handler);

        /// <summary>
        /// CommandedFeed, SetFeedRate and the later FeedRate are three distinct events with
        /// distinct handler types.
        /// </summary>
        void add_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler);
        void remove_CommandedFeed(IMyScriptObject_CommandedFeedEventHandler handler);

        void add_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler);
        void remove_SetFeedRate(IMyScriptObject_SetFeedRateEventHandler handler);

        void add_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler);
        void remove_ActivateSignal(IMyScriptObject_ActivateSignalEventHandler handler);

        void add_IsActive(IMyScriptObject_IsActiveEventHandler handler);
        void remove_IsActive(IMyScriptObject_IsActiveEventHandler handler);

        /// <summary>
        /// DeActivateSignal keeps its capital A in both the method name and the handler type name.
        /// </summary>
        void add_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler);
        void remove_DeActivateSignal(IMyScriptObject_DeActivateSignalEventHandler handler);

        void add_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler);
        void remove_SystemWaitFor(IMyScriptObject_SystemWaitForEventHandler handler);

        /// <summary>
        /// Param1, Param2 and Param3 are three separate events, not one indexed event, so a client
        /// that wants all three subscribes three times; GetParam and SetParam further down are
        /// separate again.
        /// </summary>
        void add_Param1(IMyScriptObject_Param1EventHandler handler);
        void remove_Param1(IMyScriptObject_Param1EventHandler handler);

        void add_Param2(IMyScriptObject_Param2EventHandler handler);
        void remove_Param2(IMyScriptObject_Param2EventHandler handler);

        void add_Param3(IMyScriptObject_Param3EventHandler handler);
        void remove_Param3(IMyScriptObject_Param3EventHandler handler);

        void add_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler);
        void remove_VerifyAxis(IMyScriptObject_VerifyAxisEventHandler handler);

        void add_GetVar(IMyScriptObject_GetVarEventHandler handler);
        void remove_GetVar(IMyScriptObject_GetVarEventHandler handler);

        void add_SetVar(IMyScriptObject_SetVarEventHandler handler);
        void remove_SetVar(IMyScriptObject_SetVarEventHandler handler);

        void add_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler);
        void remove_OpenDigFile(IMyScriptObject_OpenDigFileEventHandler handler);

        void add_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler);
        void remove_CloseDigFile(IMyScriptObject_CloseDigFileEventHandler handler);

        /// <summary>
        /// Six events carry THC in their names, here and below: THCOn, THCOff, ResetTHC, ZeroTHC,
        /// StartTHC and EndTHC, and each must be subscribed on its own.
        /// </summary>
        void add_THCOn(IMyScriptObject_THCOnEventHandler handler);
        void remove_THCOn(IMyScriptObject_THCOnEventHandler handler);

        void add_THCOff(IMyScriptObject_THCOffEventHandler handler);
        void remove_THCOff(IMyScriptObject_THCOffEventHandler handler);

        /// <summary>
        /// Program.cs subscribes printLine here, a lambda that takes one value, returns nothing and
        /// prints the value with a Code: prefix. The handler type therefore has a void return and a
        /// single parameter.
        /// </summary>
        void add_Code(IMyScriptObject_CodeEventHandler handler);
        /// <summary>
        /// Removal looks for an equal delegate, so keep the instance that was passed to add_Code.
        /// Program.cs first passes a new empty lambda, which is never equal to printLine and so
        /// matches no sink. It then passes printLine itself, which withdraws that sink before the
        /// rewound second run.
        /// </summary>
        void remove_Code(IMyScriptObject_CodeEventHandler handler);

        void add_GetScale(IMyScriptObject_GetScaleEventHandler handler);
        void remove_GetScale(IMyScriptObject_GetScaleEventHandler handler);

        void add_SetScale(IMyScriptObject_SetScaleEventHandler handler);
        void remove_SetScale(IMyScriptObject_SetScaleEventHandler handler);

        void add_SendSerial(IMyScriptObject_SendSerialEventHandler handler);
        void remove_SendSerial(IMyScriptObject_SendSerialEventHandler handler);

        /// <summary>
        /// The writing counterpart of GetPortByte is named PutPortByte, not SetPortByte.
        /// </summary>
        void add_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler);
        void remove_GetPortByte(IMyScriptObject_GetPortByteEventHandler handler);

        void add_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler);
        void remove_PutPortByte(IMyScriptObject_PutPortByteEventHandler handler);

        void add_IsMoving(IMyScriptObject_IsMovingEventHandler handler);
        void remove_IsMoving(IMyScriptObject_IsMovingEventHandler handler);

        void add_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler);
        void remove_ResetTHC(IMyScriptObject_ResetTHCEventHandler handler);

        void add_GetParam(IMyScriptObject_GetParamEventHandler handler);
        void remove_GetParam(IMyScriptObject_GetParamEventHandler handler);

        void add_SetParam(IMyScriptObject_SetParamEventHandler handler);
        void remove_SetParam(IMyScriptObject_SetParamEventHandler handler);

        /// <summary>
        /// setobj is all lower case; C# names are case-sensitive, so callers must write add_setobj
        /// and remove_setobj exactly as declared.
        /// </summary>
        void add_setobj(IMyScriptObject_setobjEventHandler handler);
        void remove_setobj(IMyScriptObject_setobjEventHandler handler);

        /// <summary>
        /// This name is spelled Tol, in both the method and the handler type, and it is a different
        /// event from SetCurrentTool above.
        /// </summary>
        void add_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler);
        void remove_GetCurrentTol(IMyScriptObject_GetCurrentTolEventHandler handler);

        /// <summary>
        /// DoOEMButton and the later DoButton are separate events.
        /// </summary>
        void add_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler);
        void remove_DoOEMButton(IMyScriptObject_DoOEMButtonEventHandler handler);

        void add_LoadRun(IMyScriptObject_LoadRunEventHandler handler);
        void remove_LoadRun(IMyScriptObject_LoadRunEventHandler handler);

        void add_DoButton(IMyScriptObject_DoButtonEventHandler handler);
        void remove_DoButton(IMyScriptObject_DoButtonEventHandler handler);

        /// <summary>
        /// The LED events differ in case: GetLED, SetUserLED and GetUserLED end in LED, while
        /// GetOEMLed ends in Led.
        /// </summary>
        void add_GetLED(IMyScriptObject_GetLEDEventHandler handler);
        void remove_GetLED(IMyScriptObject_GetLEDEventHandler handler);

        void add_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler);
        void remove_GetOEMLed(IMyScriptObject_GetOEMLedEventHandler handler);

        /// <summary>
        /// GetOEMDRO, GetDRO and, further down, GetUserDRO and GetDROString are four separate read
        /// events; SetDRO, SetOEMDRO and SetUserDRO are their separate write events.
        /// </summary>
        void add_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler);
        void remove_GetOEMDRO(IMyScriptObject_GetOEMDROEventHandler handler);

        /// <summary>
        /// Program.cs subscribes a handler that looks its argument up in a dictionary holding 20.0,
        /// 10.0 and 5.0 for keys 0, 1 and 2, and returns 0 for any other key. It then reads
        /// GetDRO(0) to GetDRO(2) through IMyScriptObject. The handler type therefore returns a
        /// double and takes an argument usable as a short dictionary key.
        /// </summary>
        void add_GetDRO(IMyScriptObject_GetDROEventHandler handler);
        /// <summary>
        /// Program.cs never calls this and leaves its GetDRO handler in place until it disposes the
        /// provider.
        /// </summary>
        void remove_GetDRO(IMyScriptObject_GetDROEventHandler handler);

        void add_SetDRO(IMyScriptObject_SetDROEventHandler handler);
        void remove_SetDRO(IMyScriptObject_SetDROEventHandler handler);

        void add_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler);
        void remove_SetOEMDRO(IMyScriptObject_SetOEMDROEventHandler handler);

        /// <summary>
        /// GetCoord is separate from the per-axis events that follow. There are four of those,
        /// GetXCoor, GetYCoor, GetZCoor and GetACoor, all ending in Coor, with no B or C event.
        /// </summary>
        void add_GetCoord(IMyScriptObject_GetCoordEventHandler handler);
        void remove_GetCoord(IMyScriptObject_GetCoordEventHandler handler);

        void add_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler);
        void remove_GetXCoor(IMyScriptObject_GetXCoorEventHandler handler);

        void add_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler);
        void remove_GetYCoor(IMyScriptObject_GetYCoorEventHandler handler);

        void add_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler);
        void remove_GetZCoor(IMyScriptObject_GetZCoorEventHandler handler);

        void add_GetACoor(IMyScriptObject_GetACoorEventHandler handler);
        void remove_GetACoor(IMyScriptObject_GetACoorEventHandler handler);

        void add_IsFirst(IMyScriptObject_IsFirstEventHandler handler);
        void remove_IsFirst(IMyScriptObject_IsFirstEventHandler handler);

        void add_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler);
        void remove_SetMachZero(IMyScriptObject_SetMachZeroEventHandler handler);

        /// <summary>
        /// RunFile is distinct from LoadRun above and from LoadFile, RunProgram and RunScript
        /// below; each has its own handler type.
        /// </summary>
        void add_RunFile(IMyScriptObject_RunFileEventHandler handler);
        void remove_RunFile(IMyScriptObject_RunFileEventHandler handler);

        void add_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler);
        void remove_SetUserDRO(IMyScriptObject_SetUserDROEventHandler handler);

        void add_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler);
        void remove_SetUserLED(IMyScriptObject_SetUserLEDEventHandler handler);

        void add_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler);
        void remove_GetUserDRO(IMyScriptObject_GetUserDROEventHandler handler);

        void add_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler);
        void remove_GetUserLED(IMyScriptObject_GetUserLEDEventHandler handler);

        /// <summary>
        /// Names from tXStart on that begin with a lower-case t keep it in both the method name and
        /// the handler type name.
        /// </summary>
        void add_tXStart(IMyScriptObject_tXStartEventHandler handler);
        void remove_tXStart(IMyScriptObject_tXStartEventHandler handler);

        void add_tZStart(IMyScriptObject_tZStartEventHandler handler);
        void remove_tZStart(IMyScriptObject_tZStartEventHandler handler);

        void add_tEndX(IMyScriptObject_tEndXEventHandler handler);
        void remove_tEndX(IMyScriptObject_tEndXEventHandler handler);

        void add_tEndZ(IMyScriptObject_tEndZEventHandler handler);
        void remove_tEndZ(IMyScriptObject_tEndZEventHandler handler);

        void add_tClearX(IMyScriptObject_tClearXEventHandler handler);
        void remove_tClearX(IMyScriptObject_tClearXEventHandler handler);

        void add_tLead(IMyScriptObject_tLeadEventHandler handler);
        void remove_tLead(IMyScriptObject_tLeadEventHandler handler);

        void add_tSpring(IMyScriptObject_tSpringEventHandler handler);
        void remove_tSpring(IMyScriptObject_tSpringEventHandler handler);

        void add_tPasses(IMyScriptObject_tPassesEventHandler handler);
        void remove_tPasses(IMyScriptObject_tPassesEventHandler handler);

        void add_tChamfer(IMyScriptObject_tChamferEventHandler handler);
        void remove_tChamfer(IMyScriptObject_tChamferEventHandler handler);

        void add_tTaper(IMyScriptObject_tTaperEventHandler handler);
        void remove_tTaper(IMyScriptObject_tTaperEventHandler handler);

        /// <summary>
        /// tInFeed and the later InFeeds, without the t and with a trailing s, are separate events.
        /// </summary>
        void add_tInFeed(IMyScriptObject_tInFeedEventHandler handler);
        void remove_tInFeed(IMyScriptObject_tInFeedEventHandler handler);

        void add_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler);
        void remove_tDepthLastPass(IMyScriptObject_tDepthLastPassEventHandler handler);

        void add_IsLoading(IMyScriptObject_IsLoadingEventHandler handler);
        void remove_IsLoading(IMyScriptObject_IsLoadingEventHandler handler);

        /// <summary>
        /// The name is spelled Postion in both the method and the handler type, and callers must
        /// write it that way.
        /// </summary>
        void add_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler);
        void remove_GetABSPostion(IMyScriptObject_GetABSPostionEventHandler handler);

        void add_GetRPM(IMyScriptObject_GetRPMEventHandler handler);
        void remove_GetRPM(IMyScriptObject_GetRPMEventHandler handler);

        void add_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler);
        void remove_DoSpinCW(IMyScriptObject_DoSpinCWEventHandler handler);

        void add_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler);
        void remove_DoSpinCCW(IMyScriptObject_DoSpinCCWEventHandler handler);

        void add_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler);
        void remove_DoSpinStop(IMyScriptObject_DoSpinStopEventHandler handler);

        void add_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler);
        void remove_SetSpinSpeed(IMyScriptObject_SetSpinSpeedEventHandler handler);

        void add_InFeeds(IMyScriptObject_InFeedsEventHandler handler);
        void remove_InFeeds(IMyScriptObject_InFeedsEventHandler handler);

        void add_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler);
        void remove_ThreadDepth(IMyScriptObject_ThreadDepthEventHandler handler);

        /// <summary>
        /// tTapers, with a trailing s, is a separate event from tTaper above.
        /// </summary>
        void add_tTapers(IMyScriptObject_tTapersEventHandler handler);
        void remove_tTapers(IMyScriptObject_tTapersEventHandler handler);

        void add_SetTicker(IMyScriptObject_SetTickerEventHandler handler);
        void remove_SetTicker(IMyScriptObject_SetTickerEventHandler handler);

        void add_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler);
        void remove_SetUserLabel(IMyScriptObject_SetUserLabelEventHandler handler);

        void add_RefCombination(IMyScriptObject_RefCombinationEventHandler handler);
        void remove_RefCombination(IMyScriptObject_RefCombinationEventHandler handler);

        void add_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler);
        void remove_IsSuchSignal(IMyScriptObject_IsSuchSignalEventHandler handler);

        /// <summary>
        /// The teach-file events are spread out: OpenTeachFile, CloseTeachFile and LoadTeachFile
        /// here, and AppendTeachFile further down.
        /// </summary>
        void add_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler);
        void remove_OpenTeachFile(IMyScriptObject_OpenTeachFileEventHandler handler);

        void add_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler);
        void remove_CloseTeachFile(IMyScriptObject_CloseTeachFileEventHandler handler);

        void add_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler);
        void remove_SetButtonText(IMyScriptObject_SetButtonTextEventHandler handler);

        void add_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler);
        void remove_LoadStandardLayout(IMyScriptObject_LoadStandardLayoutEventHandler handler);

        void add_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler);
        void remove_LoadTeachFile(IMyScriptObject_LoadTeachFileEventHandler handler);

        void add_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler);
        void remove_IsOutputActive(IMyScriptObject_IsOutputActiveEventHandler handler);

        /// <summary>
        /// SingleVerifyReport further down and VerifyAxis above are separate events from
        /// SingleVerify.
        /// </summary>
        void add_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler);
        void remove_SingleVerify(IMyScriptObject_SingleVerifyEventHandler handler);

        void add_GetPage(IMyScriptObject_GetPageEventHandler handler);
        void remove_GetPage(IMyScriptObject_GetPageEventHandler handler);

        void add_SetPage(IMyScriptObject_SetPageEventHandler handler);
        void remove_SetPage(IMyScriptObject_SetPageEventHandler handler);

        void add_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler);
        void remove_ToggleScreens(IMyScriptObject_ToggleScreensEventHandler handler);

        void add_PlayWave(IMyScriptObject_PlayWaveEventHandler handler);
        void remove_PlayWave(IMyScriptObject_PlayWaveEventHandler handler);

        void add_Speak(IMyScriptObject_SpeakEventHandler handler);
        void remove_Speak(IMyScriptObject_SpeakEventHandler handler);

        void add_Message(IMyScriptObject_MessageEventHandler handler);
        void remove_Message(IMyScriptObject_MessageEventHandler handler);

        void add_IsStopped(IMyScriptObject_IsStoppedEventHandler handler);
        void remove_IsStopped(IMyScriptObject_IsStoppedEventHandler handler);

        void add_SaveWizard(IMyScriptObject_SaveWizardEventHandler handler);
        void remove_SaveWizard(IMyScriptObject_SaveWizardEventHandler handler);

        void add_SingleVerifyReport(IMyScriptObject_SingleVerifyReportEventHandler handler);
        void remove_SingleVerifyReport(IMyScriptObject_SingleVerifyReportEventHandler handler);

        void add_SetIJMode(IMyScriptObject_SetIJModeEventHandler handler);
        void remove_SetIJMode(IMyScriptObject_SetIJModeEventHandler handler);

        void add_GetIJMode(IMyScriptObject_GetIJModeEventHandler handler);
        void remove_GetIJMode(IMyScriptObject_GetIJModeEventHandler handler);

        void add_GetMinPass(IMyScriptObject_GetMinPassEventHandler handler);
        void remove_GetMinPass(IMyScriptObject_GetMinPassEventHandler handler);

        void add_AppendTeachFile(IMyScriptObject_AppendTeachFileEventHandler handler);
        void remove_AppendTeachFile(IMyScriptObject_AppendTeachFileEventHandler handler);

        void add_Random(IMyScriptObject_RandomEventHandler handler);
        void remove_Random(IMyScriptObject_RandomEventHandler handler);

        void add_IsDiameter(IMyScriptObject_IsDiameterEventHandler handler);
        void remove_IsDiameter(IMyScriptObject_IsDiameterEventHandler handler);

        /// <summary>
        /// ModGetInputWord puts Mod first, unlike GetModWord, SetModOutput, SetModIOString and
        /// SetModPlugString elsewhere in this interface.
        /// </summary>
        void add_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler);
        void remove_ModGetInputWord(IMyScriptObject_ModGetInputWordEventHandler handler);

        void add_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler);
        void remove_FillFromCoil(IMyScriptObject_FillFromCoilEventHandler handler);

        void add_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler);
        void remove_FillFromStatus(IMyScriptObject_FillFromStatusEventHandler handler);

        void add_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler);
        void remove_FillFromHolding(IMyScriptObject_FillFromHoldingEventHandler handler);

        void add_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler);
        void remove_FillFromInput(IMyScriptObject_FillFromInputEventHandler handler);

        void add_GetModWord(IMyScriptObject_GetModWordEventHandler handler);
        void remove_GetModWord(IMyScriptObject_GetModWordEventHandler handler);

        void add_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler);
        void remove_tMinDepth(IMyScriptObject_tMinDepthEventHandler handler);

        void add_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler);
        void remove_tGetCutType(IMyScriptObject_tGetCutTypeEventHandler handler);

        /// <summary>
        /// The case differs between the two infeed-type events: tGetInfeedType has a lower-case f,
        /// and tSetInFeedType below has a capital F.
        /// </summary>
        void add_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler);
        void remove_tGetInfeedType(IMyScriptObject_tGetInfeedTypeEventHandler handler);

        void add_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler);
        void remove_tSetCutType(IMyScriptObject_tSetCutTypeEventHandler handler);

        void add_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler);
        void remove_tSetInFeedType(IMyScriptObject_tSetInFeedTypeEventHandler handler);

        /// <summary>
        /// OpenSubroutineFile and the later OpenSubFile are two different events.
        /// </summary>
        void add_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler);
        void remove_OpenSubroutineFile(IMyScriptObject_OpenSubroutineFileEventHandler handler);

        void add_tZClear(IMyScriptObject_tZClearEventHandler handler);
        void remove_tZClear(IMyScriptObject_tZClearEventHandler handler);

        void add_FeedRate(IMyScriptObject_FeedRateEventHandler handler);
        void remove_FeedRate(IMyScriptObject_FeedRateEventHandler handler);

        void add_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler);
        void remove_tCutDepth(IMyScriptObject_tCutDepthEventHandler handler);

        /// <summary>
        /// FileName and the later GetLoadedGCodeFileName are separate events.
        /// </summary>
        void add_FileName(IMyScriptObject_FileNameEventHandler handler);
        void remove_FileName(IMyScriptObject_FileNameEventHandler handler);

        /// <summary>
        /// The bound events cover X and Y only, with four members: MinX, MaxX, MinY and MaxY.
        /// </summary>
        void add_MinX(IMyScriptObject_MinXEventHandler handler);
        void remove_MinX(IMyScriptObject_MinXEventHandler handler);

        void add_MaxX(IMyScriptObject_MaxXEventHandler handler);
        void remove_MaxX(IMyScriptObject_MaxXEventHandler handler);

        void add_MinY(IMyScriptObject_MinYEventHandler handler);
        void remove_MinY(IMyScriptObject_MinYEventHandler handler);

        void add_MaxY(IMyScriptObject_MaxYEventHandler handler);
        void remove_MaxY(IMyScriptObject_MaxYEventHandler handler);

        void add_RetractMode(IMyScriptObject_RetractModeEventHandler handler);
        void remove_RetractMode(IMyScriptObject_RetractModeEventHandler handler);

        void add_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler);
        void remove_GotoSafeZ(IMyScriptObject_GotoSafeZEventHandler handler);

        void add_SetPulley(IMyScriptObject_SetPulleyEventHandler handler);
        void remove_SetPulley(IMyScriptObject_SetPulleyEventHandler handler);

        void add_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler);
        void remove_LoadWizard(IMyScriptObject_LoadWizardEventHandler handler);

        void add_SetOutput(IMyScriptObject_SetOutputEventHandler handler);
        void remove_SetOutput(IMyScriptObject_SetOutputEventHandler handler);

        void add_GetInput(IMyScriptObject_GetInputEventHandler handler);
        void remove_GetInput(IMyScriptObject_GetInputEventHandler handler);

        void add_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler);
        void remove_SetModOutput(IMyScriptObject_SetModOutputEventHandler handler);

        void add_LoadFile(IMyScriptObject_LoadFileEventHandler handler);
        void remove_LoadFile(IMyScriptObject_LoadFileEventHandler handler);

        void add_SetTriggerMacro(IMyScriptObject_SetTriggerMacroEventHandler handler);
        void remove_SetTriggerMacro(IMyScriptObject_SetTriggerMacroEventHandler handler);

        void add_SetHomannString(IMyScriptObject_SetHomannStringEventHandler handler);
        void remove_SetHomannString(IMyScriptObject_SetHomannStringEventHandler handler);

        void add_JogOn(IMyScriptObject_JogOnEventHandler handler);
        void remove_JogOn(IMyScriptObject_JogOnEventHandler handler);

        void add_JogOff(IMyScriptObject_JogOffEventHandler handler);
        void remove_JogOff(IMyScriptObject_JogOffEventHandler handler);

        void add_OpenSubFile(IMyScriptObject_OpenSubFileEventHandler handler);
        void remove_OpenSubFile(IMyScriptObject_OpenSubFileEventHandler handler);

        void add_SetToolX(IMyScriptObject_SetToolXEventHandler handler);
        void remove_SetToolX(IMyScriptObject_SetToolXEventHandler handler);

        void add_SetToolZ(IMyScriptObject_SetToolZEventHandler handler);
        void remove_SetToolZ(IMyScriptObject_SetToolZEventHandler handler);

        void add_GetTurretAng(IMyScriptObject_GetTurretAngEventHandler handler);
        void remove_GetTurretAng(IMyScriptObject_GetTurretAngEventHandler handler);

        /// <summary>
        /// The casing of FIFO varies: GetFiFoEntry and ClearFiFo use FiFo, the Send events use
        /// FIFO, and the suffixes cr, byte and word are lower case.
        /// </summary>
        void add_GetFiFoEntry(IMyScriptObject_GetFiFoEntryEventHandler handler);
        void remove_GetFiFoEntry(IMyScriptObject_GetFiFoEntryEventHandler handler);

        void add_RunProgram(IMyScriptObject_RunProgramEventHandler handler);
        void remove_RunProgram(IMyScriptObject_RunProgramEventHandler handler);

        void add_SendFIFO(IMyScriptObject_SendFIFOEventHandler handler);
        void remove_SendFIFO(IMyScriptObject_SendFIFOEventHandler handler);

        /// <summary>
        /// Round and the following roun are separate events with separate handler types.
        /// </summary>
        void add_Round(IMyScriptObject_RoundEventHandler handler);
        void remove_Round(IMyScriptObject_RoundEventHandler handler);

        void add_roun(IMyScriptObject_rounEventHandler handler);
        void remove_roun(IMyScriptObject_rounEventHandler handler);

        /// <summary>
        /// nFmt begins with a lower-case n in both the method name and the handler type name.
        /// </summary>
        void add_nFmt(IMyScriptObject_nFmtEventHandler handler);
        void remove_nFmt(IMyScriptObject_nFmtEventHandler handler);

        void add_ZeroTHC(IMyScriptObject_ZeroTHCEventHandler handler);
        void remove_ZeroTHC(IMyScriptObject_ZeroTHCEventHandler handler);

        void add_IsWiz(IMyScriptObject_IsWizEventHandler handler);
        void remove_IsWiz(IMyScriptObject_IsWizEventHandler handler);

        void add_WaitForPoll(IMyScriptObject_WaitForPollEventHandler handler);
        void remove_WaitForPoll(IMyScriptObject_WaitForPollEventHandler handler);

        void add_SetModIOString(IMyScriptObject_SetModIOStringEventHandler handler);
        void remove_SetModIOString(IMyScriptObject_SetModIOStringEventHandler handler);

        void add_Sleep(IMyScriptObject_SleepEventHandler handler);
        void remove_Sleep(IMyScriptObject_SleepEventHandler handler);

        void add_SendFIFOcr(IMyScriptObject_SendFIFOcrEventHandler handler);
        void remove_SendFIFOcr(IMyScriptObject_SendFIFOcrEventHandler handler);

        void add_SendFIFObyte(IMyScriptObject_SendFIFObyteEventHandler handler);
        void remove_SendFIFObyte(IMyScriptObject_SendFIFObyteEventHandler handler);

        void add_SendFIFOword(IMyScriptObject_SendFIFOwordEventHandler handler);
        void remove_SendFIFOword(IMyScriptObject_SendFIFOwordEventHandler handler);

        void add_SetTimer(IMyScriptObject_SetTimerEventHandler handler);
        void remove_SetTimer(IMyScriptObject_SetTimerEventHandler handler);

        void add_GetTimer(IMyScriptObject_GetTimerEventHandler handler);
        void remove_GetTimer(IMyScriptObject_GetTimerEventHandler handler);

        void add_AskTextQuestion(IMyScriptObject_AskTextQuestionEventHandler handler);
        void remove_AskTextQuestion(IMyScriptObject_AskTextQuestionEventHandler handler);

        void add_GetDROString(IMyScriptObject_GetDROStringEventHandler handler);
        void remove_GetDROString(IMyScriptObject_GetDROStringEventHandler handler);

        void add_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler);
        void remove_LoadLinTable(IMyScriptObject_LoadLinTableEventHandler handler);

        void add_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler);
        void remove_SwapAxis(IMyScriptObject_SwapAxisEventHandler handler);

        void add_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler);
        void remove_ResetAxisSwap(IMyScriptObject_ResetAxisSwapEventHandler handler);

        void add_SetFormula(IMyScriptObject_SetFormulaEventHandler handler);
        void remove_SetFormula(IMyScriptObject_SetFormulaEventHandler handler);

        void add_IsProbing(IMyScriptObject_IsProbingEventHandler handler);
        void remove_IsProbing(IMyScriptObject_IsProbingEventHandler handler);

        /// <summary>
        /// GetInBit, SetOutBit and ResetOutBit are separate from GetInput and SetOutput above. On
        /// the bit side, output has both a set event and a reset event.
        /// </summary>
        void add_GetInBit(IMyScriptObject_GetInBitEventHandler handler);
        void remove_GetInBit(IMyScriptObject_GetInBitEventHandler handler);

        void add_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler);
        void remove_SetOutBit(IMyScriptObject_SetOutBitEventHandler handler);

        void add_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler);
        void remove_ResetOutBit(IMyScriptObject_ResetOutBitEventHandler handler);

        /// <summary>
        /// SetProbeActive, the later SetProbeState and IsProbing above are three separate events.
        /// </summary>
        void add_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler);
        void remove_SetProbeActive(IMyScriptObject_SetProbeActiveEventHandler handler);

        void add_StartVideo(IMyScriptObject_StartVideoEventHandler handler);
        void remove_StartVideo(IMyScriptObject_StartVideoEventHandler handler);

        void add_VBTest(IMyScriptObject_VBTestEventHandler handler);
        void remove_VBTest(IMyScriptObject_VBTestEventHandler handler);

        void add_StartTHC(IMyScriptObject_StartTHCEventHandler handler);
        void remove_StartTHC(IMyScriptObject_StartTHCEventHandler handler);

        void add_EndTHC(IMyScriptObject_EndTHCEventHandler handler);
        void remove_EndTHC(IMyScriptObject_EndTHCEventHandler handler);

        void add_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler);
        void remove_CoupleSlave(IMyScriptObject_CoupleSlaveEventHandler handler);

        void add_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler);
        void remove_GetToolParam(IMyScriptObject_GetToolParamEventHandler handler);

        void add_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler);
        void remove_SetToolParam(IMyScriptObject_SetToolParamEventHandler handler);

        void add_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler);
        void remove_SetProbeState(IMyScriptObject_SetProbeStateEventHandler handler);

        void add_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler);
        void remove_GetMainFolder(IMyScriptObject_GetMainFolderEventHandler handler);

        void add_DoMenu(IMyScriptObject_DoMenuEventHandler handler);
        void remove_DoMenu(IMyScriptObject_DoMenuEventHandler handler);

        /// <summary>
        /// The four master events pair Get and Set with both Input and Output, and each of them is
        /// subscribed separately.
        /// </summary>
        void add_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler);
        void remove_GetMasterInput(IMyScriptObject_GetMasterInputEventHandler handler);

        void add_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler);
        void remove_GetMasterOutput(IMyScriptObject_GetMasterOutputEventHandler handler);

        void add_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler);
        void remove_SetMasterOutput(IMyScriptObject_SetMasterOutputEventHandler handler);

        void add_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler);
        void remove_SetMasterInput(IMyScriptObject_SetMasterInputEventHandler handler);

        void add_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler);
        void remove_GetUserLabel(IMyScriptObject_GetUserLabelEventHandler handler);

        void add_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler);
        void remove_GetToolDesc(IMyScriptObject_GetToolDescEventHandler handler);

        void add_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler);
        void remove_NotifyPlugins(IMyScriptObject_NotifyPluginsEventHandler handler);

        void add_IsEstop(IMyScriptObject_IsEstopEventHandler handler);
        void remove_IsEstop(IMyScriptObject_IsEstopEventHandler handler);

        void add_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler);
        void remove_IsSafeZ(IMyScriptObject_IsSafeZEventHandler handler);

        /// <summary>
        /// MachMSG spells MSG in capitals and is distinct from Message above and from GetMessage
        /// below.
        /// </summary>
        void add_MachMSG(IMyScriptObject_MachMSGEventHandler handler);
        void remove_MachMSG(IMyScriptObject_MachMSGEventHandler handler);

        void add_GetMessage(IMyScriptObject_GetMessageEventHandler handler);
        void remove_GetMessage(IMyScriptObject_GetMessageEventHandler handler);

        void add_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler);
        void remove_SetModPlugString(IMyScriptObject_SetModPlugStringEventHandler handler);

        void add_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler);
        void remove_ClearFiFo(IMyScriptObject_ClearFiFoEventHandler handler);

        void add_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler);
        void remove_GetMachVersion(IMyScriptObject_GetMachVersionEventHandler handler);

        void add_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler);
        void remove_SetToolDesc(IMyScriptObject_SetToolDescEventHandler handler);

        void add_RunScript(IMyScriptObject_RunScriptEventHandler handler);
        void remove_RunScript(IMyScriptObject_RunScriptEventHandler handler);

        /// <summary>
        /// GetActiveProfileName, GetActiveProfileDir and GetActiveScreenSetName are separate
        /// events, as are GetLoadedGCodeDir and GetLoadedGCodeFileName.
        /// </summary>
        void add_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler);
        void remove_GetActiveProfileName(IMyScriptObject_GetActiveProfileNameEventHandler handler);

        void add_NumberPad(IMyScriptObject_NumberPadEventHandler handler);
        void remove_NumberPad(IMyScriptObject_NumberPadEventHandler handler);

        void add_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler);
        void remove_GetMyWindowsHandle(IMyScriptObject_GetMyWindowsHandleEventHandler handler);

        void add_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler);
        void remove_GetLoadedGCodeDir(IMyScriptObject_GetLoadedGCodeDirEventHandler handler);

        void add_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler);
        void remove_GetLoadedGCodeFileName(IMyScriptObject_GetLoadedGCodeFileNameEventHandler handler);

        void add_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler);
        void remove_GetActiveProfileDir(IMyScriptObject_GetActiveProfileDirEventHandler handler);

        void add_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler);
        void remove_GetActiveScreenSetName(IMyScriptObject_GetActiveScreenSetNameEventHandler handler);

        /// <summary>
        /// The name is written with a lower-case in between TLO and Z, and callers must match that
        /// case exactly.
        /// </summary>
        void add_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler);
        void remove_IncludeTLOinZFromG31(IMyScriptObject_IncludeTLOinZFromG31EventHandler handler);

        void add_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler);
        void remove_ProgramSafetyLockout(IMyScriptObject_ProgramSafetyLockoutEventHandler handler);

        void add_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler);
        void remove_GetSetupUnits(IMyScriptObject_GetSetupUnitsEventHandler handler);

        /// <summary>
        /// StartPeriodicScript, StopPeriodicScript and IsPeriodicScriptRunning are three separate
        /// events, each with its own add_ and remove_.
        /// </summary>
        void add_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler);
        void remove_StartPeriodicScript(IMyScriptObject_StartPeriodicScriptEventHandler handler);

        void add_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler);
        void remove_StopPeriodicScript(IMyScriptObject_StopPeriodicScriptEventHandler handler);

        void add_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler);
        void remove_IsPeriodicScriptRunning(IMyScriptObject_IsPeriodicScriptRunningEventHandler handler);
    }
}
