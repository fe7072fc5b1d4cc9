/*
 * Implements IMyScriptObject by passing each interface call on to a matching public delegate
 * field, so the owning code can attach handlers one method at a time. The internal constructor
 * leaves every delegate field null and the cookie at zero. The owner then assigns the handlers it
 * wants and stores its connection cookie in m_dwCookie. Each method reads only its own field: when
 * the field is set, the arguments go straight to the delegate and its result comes back unchanged;
 * when it is null, the method returns a fixed fallback (false, null or zero) or does nothing. The
 * only state is these fields, so nothing here limits the order in which calls arrive.
 */
#pragma warning disable CS1591

namespace Melreren
{
	using System.Runtime.InteropServices;
	using System;
	
	/// <summary>
	/// FHidden marks the class as hidden in type library information. ClassInterfaceType.None stops
	/// the runtime from generating a class interface, so COM clients reach instances only through
	/// IMyScriptObject. Because the class is sealed, no subclass can override the forwarding
	/// methods below.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IMyScriptObject_SinkHelper : IMyScriptObject
	{
		/// <summary>
		/// Each public field backs the IMyScriptObject method with the same stem, and the owner
		/// assigns it directly. A null field makes that method fall back to its default instead of
		/// throwing. This field receives three shorts by reference, so whatever its handler writes
		/// into them reaches the caller of GetMachVersion.
		/// </summary>
		public IMyScriptObject_GetMachVersionEventHandler m_GetMachVersionDelegate;
		
		/// <summary>
		/// Backs SetToolDesc. While this is null, SetToolDesc reports false and calls nothing.
		/// </summary>
		public IMyScriptObject_SetToolDescEventHandler m_SetToolDescDelegate;
		
		public IMyScriptObject_RunScriptEventHandler m_RunScriptDelegate;
		
		/// <summary>
		/// Backs GetActiveProfileName. Because the field is public, += can combine several handlers
		/// into one multicast delegate; all of them run, but GetActiveProfileName returns only the
		/// last one's string.
		/// </summary>
		public IMyScriptObject_GetActiveProfileNameEventHandler m_GetActiveProfileNameDelegate;
		
		/// <summary>
		/// Backs NumberPad, whose double result falls back to 0 while this field is null.
		/// </summary>
		public IMyScriptObject_NumberPadEventHandler m_NumberPadDelegate;
		
		public IMyScriptObject_GetMyWindowsHandleEventHandler m_GetMyWindowsHandleDelegate;
		
		public IMyScriptObject_GetLoadedGCodeDirEventHandler m_GetLoadedGCodeDirDelegate;
		
		public IMyScriptObject_GetLoadedGCodeFileNameEventHandler m_GetLoadedGCodeFileNameDelegate;
		
		public IMyScriptObject_GetActiveProfileDirEventHandler m_GetActiveProfileDirDelegate;
		
		public IMyScriptObject_GetActiveScreenSetNameEventHandler m_GetActiveScreenSetNameDelegate;
		
		public IMyScriptObject_IncludeTLOinZFromG31EventHandler m_IncludeTLOinZFromG31Delegate;
		
		public IMyScriptObject_ProgramSafetyLockoutEventHandler m_ProgramSafetyLockoutDelegate;
		
		public IMyScriptObject_GetSetupUnitsEventHandler m_GetSetupUnitsDelegate;
		
		public IMyScriptObject_StartPeriodicScriptEventHandler m_StartPeriodicScriptDelegate;
		
		public IMyScriptObject_StopPeriodicScriptEventHandler m_StopPeriodicScriptDelegate;
		
		public IMyScriptObject_IsPeriodicScriptRunningEventHandler m_IsPeriodicScriptRunningDelegate;
		
		/// <summary>
		/// Backs LoadLinTable, the first of the void members. With no handler assigned, that call
		/// is simply dropped.
		/// </summary>
		public IMyScriptObject_LoadLinTableEventHandler m_LoadLinTableDelegate;
		
		public IMyScriptObject_SwapAxisEventHandler m_SwapAxisDelegate;
		
		public IMyScriptObject_ResetAxisSwapEventHandler m_ResetAxisSwapDelegate;
		
		public IMyScriptObject_SetFormulaEventHandler m_SetFormulaDelegate;
		
		public IMyScriptObject_IsProbingEventHandler m_IsProbingDelegate;
		
		public IMyScriptObject_GetInBitEventHandler m_GetInBitDelegate;
		
		public IMyScriptObject_SetOutBitEventHandler m_SetOutBitDelegate;
		
		public IMyScriptObject_ResetOutBitEventHandler m_ResetOutBitDelegate;
		
		public IMyScriptObject_SetProbeActiveEventHandler m_SetProbeActiveDelegate;
		
		public IMyScriptObject_StartVideoEventHandler m_StartVideoDelegate;
		
		public IMyScriptObject_VBTestEventHandler m_VBTestDelegate;
		
		public IMyScriptObject_StartTHCEventHandler m_StartTHCDelegate;
		
		public IMyScriptObject_EndTHCEventHandler m_EndTHCDelegate;
		
		public IMyScriptObject_CoupleSlaveEventHandler m_CoupleSlaveDelegate;
		
		public IMyScriptObject_GetToolParamEventHandler m_GetToolParamDelegate;
		
		public IMyScriptObject_SetToolParamEventHandler m_SetToolParamDelegate;
		
		public IMyScriptObject_SetProbeStateEventHandler m_SetProbeStateDelegate;
		
		public IMyScriptObject_GetMainFolderEventHandler m_GetMainFolderDelegate;
		
		public IMyScriptObject_DoMenuEventHandler m_DoMenuDelegate;
		
		public IMyScriptObject_GetMasterInputEventHandler m_GetMasterInputDelegate;
		
		public IMyScriptObject_GetMasterOutputEventHandler m_GetMasterOutputDelegate;
		
		public IMyScriptObject_SetMasterOutputEventHandler m_SetMasterOutputDelegate;
		
		public IMyScriptObject_SetMasterInputEventHandler m_SetMasterInputDelegate;
		
		public IMyScriptObject_GetUserLabelEventHandler m_GetUserLabelDelegate;
		
		public IMyScriptObject_GetToolDescEventHandler m_GetToolDescDelegate;
		
		public IMyScriptObject_NotifyPluginsEventHandler m_NotifyPluginsDelegate;
		
		public IMyScriptObject_IsEstopEventHandler m_IsEstopDelegate;
		
		public IMyScriptObject_IsSafeZEventHandler m_IsSafeZDelegate;
		
		public IMyScriptObject_MachMSGEventHandler m_MachMSGDelegate;
		
		public IMyScriptObject_GetMessageEventHandler m_GetMessageDelegate;
		
		public IMyScriptObject_SetModPlugStringEventHandler m_SetModPlugStringDelegate;
		
		public IMyScriptObject_ClearFiFoEventHandler m_ClearFiFoDelegate;
		
		public IMyScriptObject_SetPulleyEventHandler m_SetPulleyDelegate;
		
		public IMyScriptObject_LoadWizardEventHandler m_LoadWizardDelegate;
		
		public IMyScriptObject_SetOutputEventHandler m_SetOutputDelegate;
		
		public IMyScriptObject_GetInputEventHandler m_GetInputDelegate;
		
		public IMyScriptObject_SetModOutputEventHandler m_SetModOutputDelegate;
		
		public IMyScriptObject_LoadFileEventHandler m_LoadFileDelegate;
		
		public IMyScriptObject_SetTriggerMacroEventHandler m_SetTriggerMacroDelegate;
		
		public IMyScriptObject_SetHomannStringEventHandler m_SetHomannStringDelegate;
		
		public IMyScriptObject_JogOnEventHandler m_JogOnDelegate;
		
		public IMyScriptObject_JogOffEventHandler m_JogOffDelegate;
		
		public IMyScriptObject_OpenSubFileEventHandler m_OpenSubFileDelegate;
		
		public IMyScriptObject_SetToolXEventHandler m_SetToolXDelegate;
		
		public IMyScriptObject_SetToolZEventHandler m_SetToolZDelegate;
		
		public IMyScriptObject_GetTurretAngEventHandler m_GetTurretAngDelegate;
		
		public IMyScriptObject_GetFiFoEntryEventHandler m_GetFiFoEntryDelegate;
		
		public IMyScriptObject_RunProgramEventHandler m_RunProgramDelegate;
		
		public IMyScriptObject_SendFIFOEventHandler m_SendFIFODelegate;
		
		/// <summary>
		/// Backs Round. This class does no arithmetic of its own, so the result depends entirely on
		/// the assigned handler.
		/// </summary>
		public IMyScriptObject_RoundEventHandler m_RoundDelegate;
		
		/// <summary>
		/// Backs roun, which is separate from Round on the line above. Each has its own field, so
		/// assigning one handler leaves the other method returning 0.
		/// </summary>
		public IMyScriptObject_rounEventHandler m_rounDelegate;
		
		/// <summary>
		/// Backs nFmt, which passes a double and a short through unchanged and returns the
		/// handler's double.
		/// </summary>
		public IMyScriptObject_nFmtEventHandler m_nFmtDelegate;
		
		public IMyScriptObject_ZeroTHCEventHandler m_ZeroTHCDelegate;
		
		public IMyScriptObject_IsWizEventHandler m_IsWizDelegate;
		
		public IMyScriptObject_WaitForPollEventHandler m_WaitForPollDelegate;
		
		public IMyScriptObject_SetModIOStringEventHandler m_SetModIOStringDelegate;
		
		public IMyScriptObject_SleepEventHandler m_SleepDelegate;
		
		public IMyScriptObject_SendFIFOcrEventHandler m_SendFIFOcrDelegate;
		
		public IMyScriptObject_SendFIFObyteEventHandler m_SendFIFObyteDelegate;
		
		public IMyScriptObject_SendFIFOwordEventHandler m_SendFIFOwordDelegate;
		
		public IMyScriptObject_SetTimerEventHandler m_SetTimerDelegate;
		
		public IMyScriptObject_GetTimerEventHandler m_GetTimerDelegate;
		
		public IMyScriptObject_AskTextQuestionEventHandler m_AskTextQuestionDelegate;
		
		public IMyScriptObject_GetDROStringEventHandler m_GetDROStringDelegate;
		
		public IMyScriptObject_MessageEventHandler m_MessageDelegate;
		
		public IMyScriptObject_IsStoppedEventHandler m_IsStoppedDelegate;
		
		public IMyScriptObject_SaveWizardEventHandler m_SaveWizardDelegate;
		
		public IMyScriptObject_SingleVerifyReportEventHandler m_SingleVerifyReportDelegate;
		
		public IMyScriptObject_SetIJModeEventHandler m_SetIJModeDelegate;
		
		public IMyScriptObject_GetIJModeEventHandler m_GetIJModeDelegate;
		
		public IMyScriptObject_GetMinPassEventHandler m_GetMinPassDelegate;
		
		public IMyScriptObject_AppendTeachFileEventHandler m_AppendTeachFileDelegate;
		
		public IMyScriptObject_RandomEventHandler m_RandomDelegate;
		
		public IMyScriptObject_IsDiameterEventHandler m_IsDiameterDelegate;
		
		/// <summary>
		/// Backs ModGetInputWord. As with the other short-returning handlers, a missing delegate
		/// yields 0.
		/// </summary>
		public IMyScriptObject_ModGetInputWordEventHandler m_ModGetInputWordDelegate;
		
		public IMyScriptObject_FillFromCoilEventHandler m_FillFromCoilDelegate;
		
		public IMyScriptObject_FillFromStatusEventHandler m_FillFromStatusDelegate;
		
		public IMyScriptObject_FillFromHoldingEventHandler m_FillFromHoldingDelegate;
		
		public IMyScriptObject_FillFromInputEventHandler m_FillFromInputDelegate;
		
		public IMyScriptObject_GetModWordEventHandler m_GetModWordDelegate;
		
		public IMyScriptObject_tMinDepthEventHandler m_tMinDepthDelegate;
		
		public IMyScriptObject_tGetCutTypeEventHandler m_tGetCutTypeDelegate;
		
		public IMyScriptObject_tGetInfeedTypeEventHandler m_tGetInfeedTypeDelegate;
		
		public IMyScriptObject_tSetCutTypeEventHandler m_tSetCutTypeDelegate;
		
		public IMyScriptObject_tSetInFeedTypeEventHandler m_tSetInFeedTypeDelegate;
		
		public IMyScriptObject_OpenSubroutineFileEventHandler m_OpenSubroutineFileDelegate;
		
		public IMyScriptObject_tZClearEventHandler m_tZClearDelegate;
		
		public IMyScriptObject_FeedRateEventHandler m_FeedRateDelegate;
		
		public IMyScriptObject_tCutDepthEventHandler m_tCutDepthDelegate;
		
		public IMyScriptObject_FileNameEventHandler m_FileNameDelegate;
		
		public IMyScriptObject_MinXEventHandler m_MinXDelegate;
		
		public IMyScriptObject_MaxXEventHandler m_MaxXDelegate;
		
		public IMyScriptObject_MinYEventHandler m_MinYDelegate;
		
		public IMyScriptObject_MaxYEventHandler m_MaxYDelegate;
		
		public IMyScriptObject_RetractModeEventHandler m_RetractModeDelegate;
		
		public IMyScriptObject_GotoSafeZEventHandler m_GotoSafeZDelegate;
		
		public IMyScriptObject_tSpringEventHandler m_tSpringDelegate;
		
		public IMyScriptObject_tPassesEventHandler m_tPassesDelegate;
		
		public IMyScriptObject_tChamferEventHandler m_tChamferDelegate;
		
		public IMyScriptObject_tTaperEventHandler m_tTaperDelegate;
		
		public IMyScriptObject_tInFeedEventHandler m_tInFeedDelegate;
		
		public IMyScriptObject_tDepthLastPassEventHandler m_tDepthLastPassDelegate;
		
		public IMyScriptObject_IsLoadingEventHandler m_IsLoadingDelegate;
		
		/// <summary>
		/// Backs GetABSPostion. The field and the method keep this exact spelling, so any
		/// assignment must match it.
		/// </summary>
		public IMyScriptObject_GetABSPostionEventHandler m_GetABSPostionDelegate;
		
		public IMyScriptObject_GetRPMEventHandler m_GetRPMDelegate;
		
		public IMyScriptObject_DoSpinCWEventHandler m_DoSpinCWDelegate;
		
		public IMyScriptObject_DoSpinCCWEventHandler m_DoSpinCCWDelegate;
		
		public IMyScriptObject_DoSpinStopEventHandler m_DoSpinStopDelegate;
		
		public IMyScriptObject_SetSpinSpeedEventHandler m_SetSpinSpeedDelegate;
		
		public IMyScriptObject_InFeedsEventHandler m_InFeedsDelegate;
		
		public IMyScriptObject_ThreadDepthEventHandler m_ThreadDepthDelegate;
		
		public IMyScriptObject_tTapersEventHandler m_tTapersDelegate;
		
		public IMyScriptObject_SetTickerEventHandler m_SetTickerDelegate;
		
		public IMyScriptObject_SetUserLabelEventHandler m_SetUserLabelDelegate;
		
		public IMyScriptObject_RefCombinationEventHandler m_RefCombinationDelegate;
		
		public IMyScriptObject_IsSuchSignalEventHandler m_IsSuchSignalDelegate;
		
		public IMyScriptObject_OpenTeachFileEventHandler m_OpenTeachFileDelegate;
		
		public IMyScriptObject_CloseTeachFileEventHandler m_CloseTeachFileDelegate;
		
		public IMyScriptObject_SetButtonTextEventHandler m_SetButtonTextDelegate;
		
		public IMyScriptObject_LoadStandardLayoutEventHandler m_LoadStandardLayoutDelegate;
		
		public IMyScriptObject_LoadTeachFileEventHandler m_LoadTeachFileDelegate;
		
		public IMyScriptObject_IsOutputActiveEventHandler m_IsOutputActiveDelegate;
		
		public IMyScriptObject_SingleVerifyEventHandler m_SingleVerifyDelegate;
		
		public IMyScriptObject_GetPageEventHandler m_GetPageDelegate;
		
		public IMyScriptObject_SetPageEventHandler m_SetPageDelegate;
		
		public IMyScriptObject_ToggleScreensEventHandler m_ToggleScreensDelegate;
		
		public IMyScriptObject_PlayWaveEventHandler m_PlayWaveDelegate;
		
		public IMyScriptObject_SpeakEventHandler m_SpeakDelegate;
		
		public IMyScriptObject_ResetTHCEventHandler m_ResetTHCDelegate;
		
		public IMyScriptObject_GetParamEventHandler m_GetParamDelegate;
		
		public IMyScriptObject_SetParamEventHandler m_SetParamDelegate;
		
		public IMyScriptObject_setobjEventHandler m_setobjDelegate;
		
		public IMyScriptObject_GetCurrentTolEventHandler m_GetCurrentTolDelegate;
		
		public IMyScriptObject_DoOEMButtonEventHandler m_DoOEMButtonDelegate;
		
		public IMyScriptObject_LoadRunEventHandler m_LoadRunDelegate;
		
		public IMyScriptObject_DoButtonEventHandler m_DoButtonDelegate;
		
		public IMyScriptObject_GetLEDEventHandler m_GetLEDDelegate;
		
		public IMyScriptObject_GetOEMLedEventHandler m_GetOEMLedDelegate;
		
		public IMyScriptObject_GetOEMDROEventHandler m_GetOEMDRODelegate;
		
		public IMyScriptObject_GetDROEventHandler m_GetDRODelegate;
		
		public IMyScriptObject_SetDROEventHandler m_SetDRODelegate;
		
		public IMyScriptObject_SetOEMDROEventHandler m_SetOEMDRODelegate;
		
		public IMyScriptObject_GetCoordEventHandler m_GetCoordDelegate;
		
		public IMyScriptObject_GetXCoorEventHandler m_GetXCoorDelegate;
		
		public IMyScriptObject_GetYCoorEventHandler m_GetYCoorDelegate;
		
		public IMyScriptObject_GetZCoorEventHandler m_GetZCoorDelegate;
		
		public IMyScriptObject_GetACoorEventHandler m_GetACoorDelegate;
		
		public IMyScriptObject_IsFirstEventHandler m_IsFirstDelegate;
		
		public IMyScriptObject_SetMachZeroEventHandler m_SetMachZeroDelegate;
		
		public IMyScriptObject_RunFileEventHandler m_RunFileDelegate;
		
		public IMyScriptObject_SetUserDROEventHandler m_SetUserDRODelegate;
		
		public IMyScriptObject_SetUserLEDEventHandler m_SetUserLEDDelegate;
		
		public IMyScriptObject_GetUserDROEventHandler m_GetUserDRODelegate;
		
		public IMyScriptObject_GetUserLEDEventHandler m_GetUserLEDDelegate;
		
		public IMyScriptObject_tXStartEventHandler m_tXStartDelegate;
		
		public IMyScriptObject_tZStartEventHandler m_tZStartDelegate;
		
		public IMyScriptObject_tEndXEventHandler m_tEndXDelegate;
		
		public IMyScriptObject_tEndZEventHandler m_tEndZDelegate;
		
		public IMyScriptObject_tClearXEventHandler m_tClearXDelegate;
		
		public IMyScriptObject_tLeadEventHandler m_tLeadDelegate;
		
		/// <summary>
		/// Backs StraightFeed, which hands all six doubles to the handler in the order it receives
		/// them.
		/// </summary>
		public IMyScriptObject_StraightFeedEventHandler m_StraightFeedDelegate;
		
		public IMyScriptObject_HelpAboutEventHandler m_HelpAboutDelegate;
		
		public IMyScriptObject_GetSafeZEventHandler m_GetSafeZDelegate;
		
		public IMyScriptObject_SetSafeZEventHandler m_SetSafeZDelegate;
		
		public IMyScriptObject_SetCurrentToolEventHandler m_SetCurrentToolDelegate;
		
		public IMyScriptObject_GetSelectedToolEventHandler m_GetSelectedToolDelegate;
		
		public IMyScriptObject_GetToolChangeStartEventHandler m_GetToolChangeStartDelegate;
		
		public IMyScriptObject_StraightTraverseEventHandler m_StraightTraverseDelegate;
		
		public IMyScriptObject_ToolLengthOffsetEventHandler m_ToolLengthOffsetDelegate;
		
		public IMyScriptObject_CommandedFeedEventHandler m_CommandedFeedDelegate;
		
		public IMyScriptObject_SetFeedRateEventHandler m_SetFeedRateDelegate;
		
		public IMyScriptObject_ActivateSignalEventHandler m_ActivateSignalDelegate;
		
		/// <summary>
		/// Backs IsActive, whose result type is sbyte. The wrapper's fallback literal 0 converts
		/// implicitly because it is a constant within range.
		/// </summary>
		public IMyScriptObject_IsActiveEventHandler m_IsActiveDelegate;
		
		public IMyScriptObject_DeActivateSignalEventHandler m_DeActivateSignalDelegate;
		
		public IMyScriptObject_SystemWaitForEventHandler m_SystemWaitForDelegate;
		
		public IMyScriptObject_Param1EventHandler m_Param1Delegate;
		
		public IMyScriptObject_Param2EventHandler m_Param2Delegate;
		
		public IMyScriptObject_Param3EventHandler m_Param3Delegate;
		
		/// <summary>
		/// Backs VerifyAxis, the only member here that takes an int instead of a short.
		/// </summary>
		public IMyScriptObject_VerifyAxisEventHandler m_VerifyAxisDelegate;
		
		public IMyScriptObject_GetVarEventHandler m_GetVarDelegate;
		
		public IMyScriptObject_SetVarEventHandler m_SetVarDelegate;
		
		public IMyScriptObject_OpenDigFileEventHandler m_OpenDigFileDelegate;
		
		public IMyScriptObject_CloseDigFileEventHandler m_CloseDigFileDelegate;
		
		public IMyScriptObject_THCOnEventHandler m_THCOnDelegate;
		
		public IMyScriptObject_THCOffEventHandler m_THCOffDelegate;
		
		public IMyScriptObject_CodeEventHandler m_CodeDelegate;
		
		public IMyScriptObject_GetScaleEventHandler m_GetScaleDelegate;
		
		public IMyScriptObject_SetScaleEventHandler m_SetScaleDelegate;
		
		public IMyScriptObject_SendSerialEventHandler m_SendSerialDelegate;
		
		/// <summary>
		/// Backs GetPortByte. The ushort argument and the byte result pass through with no range
		/// checks in this class.
		/// </summary>
		public IMyScriptObject_GetPortByteEventHandler m_GetPortByteDelegate;
		
		/// <summary>
		/// Backs PutPortByte, which returns a short. With no handler, the byte goes nowhere and 0
		/// comes back.
		/// </summary>
		public IMyScriptObject_PutPortByteEventHandler m_PutPortByteDelegate;
		
		/// <summary>
		/// Backs IsMoving, the last handler field, which returns a ushort.
		/// </summary>
		public IMyScriptObject_IsMovingEventHandler m_IsMovingDelegate;
		
		/// <summary>
		/// This is set to 0 by the constructor. The provider keeps the Advise cookie here for Unadvise.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// The &amp;&amp; short-circuits. With no handler it returns false and leaves a, b and c
		/// holding exactly what the caller passed in. With a handler, the ref arguments alias the
		/// caller's variables, so a handler that stores 1, 2 and 3 makes those values visible to
		/// the caller along with its bool.
		/// </summary>
		public bool GetMachVersion(ref short a, ref short b, ref short c)
		{
			return m_GetMachVersionDelegate != null && m_GetMachVersionDelegate(ref a, ref b, ref c);
		}
		
		/// <summary>
		/// Returns true only when a handler exists and itself returns true. To the caller, a
		/// handler that returns false looks the same as no handler.
		/// </summary>
		public bool SetToolDesc(short a, string b)
		{
			return m_SetToolDescDelegate != null && m_SetToolDescDelegate(a, b);
		}
		
		/// <summary>
		/// Follows the same bool pattern. With a null field the delegate call is never evaluated,
		/// so a missing handler produces false instead of a NullReferenceException.
		/// </summary>
		public bool RunScript(string a)
		{
			return m_RunScriptDelegate != null && m_RunScriptDelegate(a);
		}
		
		/// <summary>
		/// With no handler this returns null. A handler that returns null gives the same result, so
		/// callers cannot tell the two cases apart.
		/// </summary>
		public string GetActiveProfileName()
		{
			// The field is tested before the call because invoking a null delegate throws
			// NullReferenceException.
			if (m_GetActiveProfileNameDelegate != null)
			{
				return this.m_GetActiveProfileNameDelegate();
			}
			return null;
		}
		
		/// <summary>
		/// If the handler returns 12.5 for the given string, NumberPad returns 12.5. With no
		/// handler it returns 0, which looks the same as a handler that returned 0.
		/// </summary>
		public double NumberPad(string a)
		{
			if (m_NumberPadDelegate != null)
			{
				return this.m_NumberPadDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's int unchanged, or 0 when no handler is assigned.
		/// </summary>
		public int GetMyWindowsHandle()
		{
			if (m_GetMyWindowsHandleDelegate != null)
			{
				return this.m_GetMyWindowsHandleDelegate();
			}
			return 0;
		}
		
		public string GetLoadedGCodeDir()
		{
			if (m_GetLoadedGCodeDirDelegate != null)
			{
				return this.m_GetLoadedGCodeDirDelegate();
			}
			return null;
		}
		
		/// <summary>
		/// Reads only m_GetLoadedGCodeFileNameDelegate and never consults GetLoadedGCodeDir or any
		/// other field, so the two strings come from separately assigned handlers.
		/// </summary>
		public string GetLoadedGCodeFileName()
		{
			if (m_GetLoadedGCodeFileNameDelegate != null)
			{
				return this.m_GetLoadedGCodeFileNameDelegate();
			}
			return null;
		}
		
		public string GetActiveProfileDir()
		{
			if (m_GetActiveProfileDirDelegate != null)
			{
				return this.m_GetActiveProfileDirDelegate();
			}
			return null;
		}
		
		public string GetActiveScreenSetName()
		{
			if (m_GetActiveScreenSetNameDelegate != null)
			{
				return this.m_GetActiveScreenSetNameDelegate();
			}
			return null;
		}
		
		/// <summary>
		/// Takes no arguments. It returns false unless a handler is assigned and returns true.
		/// </summary>
		public bool IncludeTLOinZFromG31()
		{
			return m_IncludeTLOinZFromG31Delegate != null && m_IncludeTLOinZFromG31Delegate();
		}
		
		/// <summary>
		/// Also uses &amp;&amp;, so an unassigned handler and a handler that answers false give the
		/// same result.
		/// </summary>
		public bool ProgramSafetyLockout()
		{
			return m_ProgramSafetyLockoutDelegate != null && m_ProgramSafetyLockoutDelegate();
		}
		
		/// <summary>
		/// Returns the handler's short. The fallback literal 0 converts implicitly to short.
		/// </summary>
		public short GetSetupUnits()
		{
			if (m_GetSetupUnitsDelegate != null)
			{
				return this.m_GetSetupUnitsDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Passes both the string and the double to the handler unchanged, and returns false when
		/// no handler is assigned.
		/// </summary>
		public bool StartPeriodicScript(string a, double b)
		{
			return m_StartPeriodicScriptDelegate != null && m_StartPeriodicScriptDelegate(a, b);
		}
		
		public bool StopPeriodicScript(string a)
		{
			return m_StopPeriodicScriptDelegate != null && m_StopPeriodicScriptDelegate(a);
		}
		
		/// <summary>
		/// StartPeriodicScript, StopPeriodicScript and IsPeriodicScriptRunning each have their own
		/// field, and this class keeps no record between calls. Any tracking of which strings were
		/// started has to live in the handlers.
		/// </summary>
		public bool IsPeriodicScriptRunning(string a)
		{
			return m_IsPeriodicScriptRunningDelegate != null && m_IsPeriodicScriptRunningDelegate(a);
		}
		
		/// <summary>
		/// A void member has no result to fall back on. With a null field the call returns
		/// immediately and has no effect.
		/// </summary>
		public void LoadLinTable()
		{
			if (m_LoadLinTableDelegate != null)
			{
				this.m_LoadLinTableDelegate();
			}			
		}
		
		/// <summary>
		/// Forwards both shorts in their original order. This class does not compare or validate
		/// them.
		/// </summary>
		public void SwapAxis(short a, short b)
		{
			if (m_SwapAxisDelegate != null)
			{
				this.m_SwapAxisDelegate(a, b);
			}			
		}
		
		public void ResetAxisSwap()
		{
			if (m_ResetAxisSwapDelegate != null)
			{
				this.m_ResetAxisSwapDelegate();
			}			
		}
		
		/// <summary>
		/// Passes the string and the short through. A null string is handed on as null.
		/// </summary>
		public void SetFormula(string a, short b)
		{
			if (m_SetFormulaDelegate != null)
			{
				this.m_SetFormulaDelegate(a, b);
			}			
		}
		
		public short IsProbing()
		{
			if (m_IsProbingDelegate != null)
			{
				return this.m_IsProbingDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Passes both shorts to the handler. With no handler, the result is 0 for every pair of
		/// arguments.
		/// </summary>
		public short GetInBit(short a, short b)
		{
			if (m_GetInBitDelegate != null)
			{
				return this.m_GetInBitDelegate(a, b);
			}
			return 0;
		}
		
		public void SetOutBit(short a, short b)
		{
			if (m_SetOutBitDelegate != null)
			{
				this.m_SetOutBitDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Uses a field separate from SetOutBit's, so if only one of the two is assigned, the other
		/// stays a no-op.
		/// </summary>
		public void ResetOutBit(short a, short b)
		{
			if (m_ResetOutBitDelegate != null)
			{
				this.m_ResetOutBitDelegate(a, b);
			}			
		}
		
		public void SetProbeActive(short a)
		{
			if (m_SetProbeActiveDelegate != null)
			{
				this.m_SetProbeActiveDelegate(a);
			}			
		}
		
		public void StartVideo()
		{
			if (m_StartVideoDelegate != null)
			{
				this.m_StartVideoDelegate();
			}			
		}
		
		/// <summary>
		/// Takes nothing and returns nothing, so the only observable effect is whatever the
		/// assigned handler does.
		/// </summary>
		public void VBTest()
		{
			if (m_VBTestDelegate != null)
			{
				this.m_VBTestDelegate();
			}			
		}
		
		public void StartTHC()
		{
			if (m_StartTHCDelegate != null)
			{
				this.m_StartTHCDelegate();
			}			
		}
		
		/// <summary>
		/// StartTHC and EndTHC forward independently. Nothing here requires or checks that one was
		/// called before the other.
		/// </summary>
		public void EndTHC()
		{
			if (m_EndTHCDelegate != null)
			{
				this.m_EndTHCDelegate();
			}			
		}
		
		public void CoupleSlave(short a)
		{
			if (m_CoupleSlaveDelegate != null)
			{
				this.m_CoupleSlaveDelegate(a);
			}			
		}
		
		/// <summary>
		/// For any pair of shorts, this returns whatever the handler computes. With no handler it
		/// returns 0.0.
		/// </summary>
		public double GetToolParam(short a, short b)
		{
			if (m_GetToolParamDelegate != null)
			{
				return this.m_GetToolParamDelegate(a, b);
			}
			return 0;
		}
		
		/// <summary>
		/// The double is passed by value, so the handler cannot change the caller's copy, unlike
		/// the ref arguments of GetMachVersion.
		/// </summary>
		public void SetToolParam(short a, short b, double c)
		{
			if (m_SetToolParamDelegate != null)
			{
				this.m_SetToolParamDelegate(a, b, c);
			}			
		}
		
		public void SetProbeState(short a)
		{
			if (m_SetProbeStateDelegate != null)
			{
				this.m_SetProbeStateDelegate(a);
			}			
		}
		
		public string GetMainFolder()
		{
			if (m_GetMainFolderDelegate != null)
			{
				return this.m_GetMainFolderDelegate();
			}
			return null;
		}
		
		public void DoMenu(short a, short b)
		{
			if (m_DoMenuDelegate != null)
			{
				this.m_DoMenuDelegate(a, b);
			}			
		}
		
		public short GetMasterInput(short a)
		{
			if (m_GetMasterInputDelegate != null)
			{
				return this.m_GetMasterInputDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Uses its own field instead of m_GetMasterInputDelegate, so the input and output reads
		/// can be wired to different handlers.
		/// </summary>
		public short GetMasterOutput(short a)
		{
			if (m_GetMasterOutputDelegate != null)
			{
				return this.m_GetMasterOutputDelegate(a);
			}
			return 0;
		}
		
		public void SetMasterOutput(short a, short b)
		{
			if (m_SetMasterOutputDelegate != null)
			{
				this.m_SetMasterOutputDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Argument order matches the interface signature exactly. Swapping a and b here would
		/// silently change the meaning for every handler.
		/// </summary>
		public void SetMasterInput(short a, short b)
		{
			if (m_SetMasterInputDelegate != null)
			{
				this.m_SetMasterInputDelegate(a, b);
			}			
		}
		
		public string GetUserLabel(short a)
		{
			if (m_GetUserLabelDelegate != null)
			{
				return this.m_GetUserLabelDelegate(a);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the handler's string for the given short. Like every string member here, it
		/// returns null when no handler is assigned.
		/// </summary>
		public string GetToolDesc(short a)
		{
			if (m_GetToolDescDelegate != null)
			{
				return this.m_GetToolDescDelegate(a);
			}
			return null;
		}
		
		public void NotifyPlugins(short a)
		{
			if (m_NotifyPluginsDelegate != null)
			{
				this.m_NotifyPluginsDelegate(a);
			}			
		}
		
		public short IsEstop()
		{
			if (m_IsEstopDelegate != null)
			{
				return this.m_IsEstopDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns 0 when no handler is assigned. A caller comparing against a nonzero value will
		/// see the unassigned case as 0.
		/// </summary>
		public short IsSafeZ()
		{
			if (m_IsSafeZDelegate != null)
			{
				return this.m_IsSafeZDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Passes three arguments, two strings and a short, to the handler in the order given.
		/// Nothing is returned.
		/// </summary>
		public void MachMSG(string a, string b, short c)
		{
			if (m_MachMSGDelegate != null)
			{
				this.m_MachMSGDelegate(a, b, c);
			}			
		}
		
		public string GetMessage()
		{
			if (m_GetMessageDelegate != null)
			{
				return this.m_GetMessageDelegate();
			}
			return null;
		}
		
		/// <summary>
		/// Passes the string first, then two shorts, without inspecting any of them.
		/// </summary>
		public void SetModPlugString(string a, short b, short c)
		{
			if (m_SetModPlugStringDelegate != null)
			{
				this.m_SetModPlugStringDelegate(a, b, c);
			}			
		}
		
		public void ClearFiFo()
		{
			if (m_ClearFiFoDelegate != null)
			{
				this.m_ClearFiFoDelegate();
			}			
		}
		
		public void SetPulley(short a)
		{
			if (m_SetPulleyDelegate != null)
			{
				this.m_SetPulleyDelegate(a);
			}			
		}
		
		public void LoadWizard(string a)
		{
			if (m_LoadWizardDelegate != null)
			{
				this.m_LoadWizardDelegate(a);
			}			
		}
		
		public void SetOutput(short a)
		{
			if (m_SetOutputDelegate != null)
			{
				this.m_SetOutputDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's short for the given short, or 0 when the field is null.
		/// </summary>
		public short GetInput(short a)
		{
			if (m_GetInputDelegate != null)
			{
				return this.m_GetInputDelegate(a);
			}
			return 0;
		}
		
		public void SetModOutput(short a, short b)
		{
			if (m_SetModOutputDelegate != null)
			{
				this.m_SetModOutputDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Hands the string to the handler. This class does not check for a path or touch the file
		/// system.
		/// </summary>
		public void LoadFile(string a)
		{
			if (m_LoadFileDelegate != null)
			{
				this.m_LoadFileDelegate(a);
			}			
		}
		
		public void SetTriggerMacro(short a)
		{
			if (m_SetTriggerMacroDelegate != null)
			{
				this.m_SetTriggerMacroDelegate(a);
			}			
		}
		
		/// <summary>
		/// The string comes last here, unlike SetToolDesc where it follows the short; each delegate
		/// type fixes its own parameter order.
		/// </summary>
		public void SetHomannString(short a, short b, string c)
		{
			if (m_SetHomannStringDelegate != null)
			{
				this.m_SetHomannStringDelegate(a, b, c);
			}			
		}
		
		public void JogOn(short a, short b)
		{
			if (m_JogOnDelegate != null)
			{
				this.m_JogOnDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// JogOff takes one short while JogOn takes two, and they share no state. A JogOff with no
		/// handler does nothing, even if JogOn's handler ran earlier.
		/// </summary>
		public void JogOff(short a)
		{
			if (m_JogOffDelegate != null)
			{
				this.m_JogOffDelegate(a);
			}			
		}
		
		public void OpenSubFile(string a)
		{
			if (m_OpenSubFileDelegate != null)
			{
				this.m_OpenSubFileDelegate(a);
			}			
		}
		
		public void SetToolX(double a)
		{
			if (m_SetToolXDelegate != null)
			{
				this.m_SetToolXDelegate(a);
			}			
		}
		
		public void SetToolZ(double a)
		{
			if (m_SetToolZDelegate != null)
			{
				this.m_SetToolZDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's double, or 0 when none is assigned.
		/// </summary>
		public double GetTurretAng()
		{
			if (m_GetTurretAngDelegate != null)
			{
				return this.m_GetTurretAngDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's string, or null when none is assigned. Nothing is removed from any
		/// queue here.
		/// </summary>
		public string GetFiFoEntry()
		{
			if (m_GetFiFoEntryDelegate != null)
			{
				return this.m_GetFiFoEntryDelegate();
			}
			return null;
		}
		
		public void RunProgram(string a)
		{
			if (m_RunProgramDelegate != null)
			{
				this.m_RunProgramDelegate(a);
			}			
		}
		
		public void SendFIFO(string a)
		{
			if (m_SendFIFODelegate != null)
			{
				this.m_SendFIFODelegate(a);
			}			
		}
		
		/// <summary>
		/// Does no rounding itself. With no handler, Round(2.7) returns 0, not 3.
		/// </summary>
		public double Round(double a)
		{
			if (m_RoundDelegate != null)
			{
				return this.m_RoundDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Also computes nothing locally. With m_rounDelegate null, roun(2.7) returns 0.
		/// </summary>
		public double roun(double a)
		{
			if (m_rounDelegate != null)
			{
				return this.m_rounDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's double for the double and short it receives. With no handler, any
		/// input gives 0.
		/// </summary>
		public double nFmt(double a, short b)
		{
			if (m_nFmtDelegate != null)
			{
				return this.m_nFmtDelegate(a, b);
			}
			return 0;
		}
		
		public void ZeroTHC()
		{
			if (m_ZeroTHCDelegate != null)
			{
				this.m_ZeroTHCDelegate();
			}			
		}
		
		public short IsWiz()
		{
			if (m_IsWizDelegate != null)
			{
				return this.m_IsWizDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns only after the handler returns. Any waiting happens inside the handler, and with
		/// none assigned the call returns at once.
		/// </summary>
		public void WaitForPoll()
		{
			if (m_WaitForPollDelegate != null)
			{
				this.m_WaitForPollDelegate();
			}			
		}
		
		/// <summary>
		/// Passes four arguments, three shorts then a string, straight through to the handler.
		/// </summary>
		public void SetModIOString(short a, short b, short c, string d)
		{
			if (m_SetModIOStringDelegate != null)
			{
				this.m_SetModIOStringDelegate(a, b, c, d);
			}			
		}
		
		/// <summary>
		/// This method itself does not block. With no handler it returns immediately, whatever the
		/// short's value.
		/// </summary>
		public void Sleep(short a)
		{
			if (m_SleepDelegate != null)
			{
				this.m_SleepDelegate(a);
			}			
		}
		
		public void SendFIFOcr(string a)
		{
			if (m_SendFIFOcrDelegate != null)
			{
				this.m_SendFIFOcrDelegate(a);
			}			
		}
		
		public void SendFIFObyte(short a)
		{
			if (m_SendFIFObyteDelegate != null)
			{
				this.m_SendFIFObyteDelegate(a);
			}			
		}
		
		/// <summary>
		/// SendFIFO, SendFIFOcr, SendFIFObyte and SendFIFOword each use their own field, so
		/// assigning one does not cover the others.
		/// </summary>
		public void SendFIFOword(short a)
		{
			if (m_SendFIFOwordDelegate != null)
			{
				this.m_SendFIFOwordDelegate(a);
			}			
		}
		
		public void SetTimer(short a)
		{
			if (m_SetTimerDelegate != null)
			{
				this.m_SetTimerDelegate(a);
			}			
		}
		
		/// <summary>
		/// Reads through m_GetTimerDelegate only and never consults SetTimer's handler. If the two
		/// are meant to share state, that state has to be held by the handlers.
		/// </summary>
		public double GetTimer(short a)
		{
			if (m_GetTimerDelegate != null)
			{
				return this.m_GetTimerDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's reply unchanged. With no handler it returns null, which the caller
		/// sees the same way as a handler that answered null.
		/// </summary>
		public string AskTextQuestion(string a)
		{
			if (m_AskTextQuestionDelegate != null)
			{
				return this.m_AskTextQuestionDelegate(a);
			}
			return null;
		}
		
		public string GetDROString(short a)
		{
			if (m_GetDROStringDelegate != null)
			{
				return this.m_GetDROStringDelegate(a);
			}
			return null;
		}
		
		public void Message(string a)
		{
			if (m_MessageDelegate != null)
			{
				this.m_MessageDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's short, or 0 when no handler is assigned.
		/// </summary>
		public short IsStopped()
		{
			if (m_IsStoppedDelegate != null)
			{
				return this.m_IsStoppedDelegate();
			}
			return 0;
		}
		
		public void SaveWizard()
		{
			if (m_SaveWizardDelegate != null)
			{
				this.m_SaveWizardDelegate();
			}			
		}
		
		public void SingleVerifyReport(short a)
		{
			if (m_SingleVerifyReportDelegate != null)
			{
				this.m_SingleVerifyReportDelegate(a);
			}			
		}
		
		public void SetIJMode(short a)
		{
			if (m_SetIJModeDelegate != null)
			{
				this.m_SetIJModeDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's short. SetIJMode stores nothing here, so calling SetIJMode first
		/// does not change what this returns.
		/// </summary>
		public short GetIJMode()
		{
			if (m_GetIJModeDelegate != null)
			{
				return this.m_GetIJModeDelegate();
			}
			return 0;
		}
		
		public double GetMinPass()
		{
			if (m_GetMinPassDelegate != null)
			{
				return this.m_GetMinPassDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's short, or 0 when none is assigned. The string is not opened or
		/// checked here.
		/// </summary>
		public short AppendTeachFile(string a)
		{
			if (m_AppendTeachFileDelegate != null)
			{
				return this.m_AppendTeachFileDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Uses no local random source. With no handler, Random returns 0 on every call.
		/// </summary>
		public double Random()
		{
			if (m_RandomDelegate != null)
			{
				return this.m_RandomDelegate();
			}
			return 0;
		}
		
		public short IsDiameter()
		{
			if (m_IsDiameterDelegate != null)
			{
				return this.m_IsDiameterDelegate();
			}
			return 0;
		}
		
		public short ModGetInputWord(short a)
		{
			if (m_ModGetInputWordDelegate != null)
			{
				return this.m_ModGetInputWordDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// FillFromCoil, FillFromStatus, FillFromHolding and FillFromInput share one shape, three
		/// shorts in and a short out, but each forwards only through its own field.
		/// </summary>
		public short FillFromCoil(short a, short b, short c)
		{
			if (m_FillFromCoilDelegate != null)
			{
				return this.m_FillFromCoilDelegate(a, b, c);
			}
			return 0;
		}
		
		public short FillFromStatus(short a, short b, short c)
		{
			if (m_FillFromStatusDelegate != null)
			{
				return this.m_FillFromStatusDelegate(a, b, c);
			}
			return 0;
		}
		
		public short FillFromHolding(short a, short b, short c)
		{
			if (m_FillFromHoldingDelegate != null)
			{
				return this.m_FillFromHoldingDelegate(a, b, c);
			}
			return 0;
		}
		
		public short FillFromInput(short a, short b, short c)
		{
			if (m_FillFromInputDelegate != null)
			{
				return this.m_FillFromInputDelegate(a, b, c);
			}
			return 0;
		}
		
		public short GetModWord(short a)
		{
			if (m_GetModWordDelegate != null)
			{
				return this.m_GetModWordDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Each member whose name starts with t has its own handler field. Any that are unset
		/// return 0 or do nothing.
		/// </summary>
		public double tMinDepth()
		{
			if (m_tMinDepthDelegate != null)
			{
				return this.m_tMinDepthDelegate();
			}
			return 0;
		}
		
		public short tGetCutType()
		{
			if (m_tGetCutTypeDelegate != null)
			{
				return this.m_tGetCutTypeDelegate();
			}
			return 0;
		}
		
		public short tGetInfeedType()
		{
			if (m_tGetInfeedTypeDelegate != null)
			{
				return this.m_tGetInfeedTypeDelegate();
			}
			return 0;
		}
		
		public void tSetCutType(short a)
		{
			if (m_tSetCutTypeDelegate != null)
			{
				this.m_tSetCutTypeDelegate(a);
			}			
		}
		
		public void tSetInFeedType(short a)
		{
			if (m_tSetInFeedTypeDelegate != null)
			{
				this.m_tSetInFeedTypeDelegate(a);
			}			
		}
		
		/// <summary>
		/// OpenSubroutineFile returns a short, unlike the void OpenSubFile. With no handler it
		/// returns 0.
		/// </summary>
		public short OpenSubroutineFile(string a)
		{
			if (m_OpenSubroutineFileDelegate != null)
			{
				return this.m_OpenSubroutineFileDelegate(a);
			}
			return 0;
		}
		
		public double tZClear()
		{
			if (m_tZClearDelegate != null)
			{
				return this.m_tZClearDelegate();
			}
			return 0;
		}
		
		public double FeedRate()
		{
			if (m_FeedRateDelegate != null)
			{
				return this.m_FeedRateDelegate();
			}
			return 0;
		}
		
		public double tCutDepth()
		{
			if (m_tCutDepthDelegate != null)
			{
				return this.m_tCutDepthDelegate();
			}
			return 0;
		}
		
		public string FileName()
		{
			if (m_FileNameDelegate != null)
			{
				return this.m_FileNameDelegate();
			}
			return null;
		}
		
		/// <summary>
		/// MinX, MaxX, MinY and MaxY are independent. With none assigned, all four return 0, so a
		/// caller sees the minimum equal to the maximum on both pairs.
		/// </summary>
		public double MinX()
		{
			if (m_MinXDelegate != null)
			{
				return this.m_MinXDelegate();
			}
			return 0;
		}
		
		public double MaxX()
		{
			if (m_MaxXDelegate != null)
			{
				return this.m_MaxXDelegate();
			}
			return 0;
		}
		
		public double MinY()
		{
			if (m_MinYDelegate != null)
			{
				return this.m_MinYDelegate();
			}
			return 0;
		}
		
		public double MaxY()
		{
			if (m_MaxYDelegate != null)
			{
				return this.m_MaxYDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's short, or 0 when the field is null.
		/// </summary>
		public short RetractMode()
		{
			if (m_RetractModeDelegate != null)
			{
				return this.m_RetractModeDelegate();
			}
			return 0;
		}
		
		public void GotoSafeZ()
		{
			if (m_GotoSafeZDelegate != null)
			{
				this.m_GotoSafeZDelegate();
			}			
		}
		
		public short tSpring()
		{
			if (m_tSpringDelegate != null)
			{
				return this.m_tSpringDelegate();
			}
			return 0;
		}
		
		public short tPasses()
		{
			if (m_tPassesDelegate != null)
			{
				return this.m_tPassesDelegate();
			}
			return 0;
		}
		
		public double tChamfer()
		{
			if (m_tChamferDelegate != null)
			{
				return this.m_tChamferDelegate();
			}
			return 0;
		}
		
		public double tTaper()
		{
			if (m_tTaperDelegate != null)
			{
				return this.m_tTaperDelegate();
			}
			return 0;
		}
		
		public double tInFeed()
		{
			if (m_tInFeedDelegate != null)
			{
				return this.m_tInFeedDelegate();
			}
			return 0;
		}
		
		public double tDepthLastPass()
		{
			if (m_tDepthLastPassDelegate != null)
			{
				return this.m_tDepthLastPassDelegate();
			}
			return 0;
		}
		
		public short IsLoading()
		{
			if (m_IsLoadingDelegate != null)
			{
				return this.m_IsLoadingDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's double for the given short. With no handler it returns 0 for every
		/// short.
		/// </summary>
		public double GetABSPostion(short a)
		{
			if (m_GetABSPostionDelegate != null)
			{
				return this.m_GetABSPostionDelegate(a);
			}
			return 0;
		}
		
		public double GetRPM()
		{
			if (m_GetRPMDelegate != null)
			{
				return this.m_GetRPMDelegate();
			}
			return 0;
		}
		
		public void DoSpinCW()
		{
			if (m_DoSpinCWDelegate != null)
			{
				this.m_DoSpinCWDelegate();
			}			
		}
		
		public void DoSpinCCW()
		{
			if (m_DoSpinCCWDelegate != null)
			{
				this.m_DoSpinCCWDelegate();
			}			
		}
		
		/// <summary>
		/// DoSpinCW, DoSpinCCW and DoSpinStop forward separately, and the helper keeps no state
		/// about which one was called last.
		/// </summary>
		public void DoSpinStop()
		{
			if (m_DoSpinStopDelegate != null)
			{
				this.m_DoSpinStopDelegate();
			}			
		}
		
		public void SetSpinSpeed(double a)
		{
			if (m_SetSpinSpeedDelegate != null)
			{
				this.m_SetSpinSpeedDelegate(a);
			}			
		}
		
		/// <summary>
		/// InFeeds, ThreadDepth and tTapers share the short-in, double-out shape but read three
		/// different fields.
		/// </summary>
		public double InFeeds(short a)
		{
			if (m_InFeedsDelegate != null)
			{
				return this.m_InFeedsDelegate(a);
			}
			return 0;
		}
		
		public double ThreadDepth(short a)
		{
			if (m_ThreadDepthDelegate != null)
			{
				return this.m_ThreadDepthDelegate(a);
			}
			return 0;
		}
		
		public double tTapers(short a)
		{
			if (m_tTapersDelegate != null)
			{
				return this.m_tTapersDelegate(a);
			}
			return 0;
		}
		
		public void SetTicker(short a, string b)
		{
			if (m_SetTickerDelegate != null)
			{
				this.m_SetTickerDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Passes the short and the string on. GetUserLabel does not read anything stored by this
		/// call, since only handlers are held.
		/// </summary>
		public void SetUserLabel(short a, string b)
		{
			if (m_SetUserLabelDelegate != null)
			{
				this.m_SetUserLabelDelegate(a, b);
			}			
		}
		
		public void RefCombination(short a)
		{
			if (m_RefCombinationDelegate != null)
			{
				this.m_RefCombinationDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's short for the given short, or 0 when no handler is assigned.
		/// </summary>
		public short IsSuchSignal(short a)
		{
			if (m_IsSuchSignalDelegate != null)
			{
				return this.m_IsSuchSignalDelegate(a);
			}
			return 0;
		}
		
		public short OpenTeachFile(string a)
		{
			if (m_OpenTeachFileDelegate != null)
			{
				return this.m_OpenTeachFileDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Nothing here tracks whether OpenTeachFile was called first. Call order is left to the
		/// caller and the handlers.
		/// </summary>
		public void CloseTeachFile()
		{
			if (m_CloseTeachFileDelegate != null)
			{
				this.m_CloseTeachFileDelegate();
			}			
		}
		
		public void SetButtonText(string a)
		{
			if (m_SetButtonTextDelegate != null)
			{
				this.m_SetButtonTextDelegate(a);
			}			
		}
		
		public void LoadStandardLayout()
		{
			if (m_LoadStandardLayoutDelegate != null)
			{
				this.m_LoadStandardLayoutDelegate();
			}			
		}
		
		public void LoadTeachFile()
		{
			if (m_LoadTeachFileDelegate != null)
			{
				this.m_LoadTeachFileDelegate();
			}			
		}
		
		/// <summary>
		/// Returns false when no handler is assigned or when the handler returns false for the
		/// given short.
		/// </summary>
		public bool IsOutputActive(short a)
		{
			return m_IsOutputActiveDelegate != null && m_IsOutputActiveDelegate(a);
		}
		
		public void SingleVerify()
		{
			if (m_SingleVerifyDelegate != null)
			{
				this.m_SingleVerifyDelegate();
			}			
		}
		
		public short GetPage()
		{
			if (m_GetPageDelegate != null)
			{
				return this.m_GetPageDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// No value is cached. After SetPage(2), GetPage returns whatever m_GetPageDelegate yields,
		/// or 0 if it is null.
		/// </summary>
		public void SetPage(short a)
		{
			if (m_SetPageDelegate != null)
			{
				this.m_SetPageDelegate(a);
			}			
		}
		
		public void ToggleScreens()
		{
			if (m_ToggleScreensDelegate != null)
			{
				this.m_ToggleScreensDelegate();
			}			
		}
		
		public void PlayWave(string a)
		{
			if (m_PlayWaveDelegate != null)
			{
				this.m_PlayWaveDelegate(a);
			}			
		}
		
		/// <summary>
		/// Hands the string to the handler. With no handler the call is dropped.
		/// </summary>
		public void Speak(string a)
		{
			if (m_SpeakDelegate != null)
			{
				this.m_SpeakDelegate(a);
			}			
		}
		
		public void ResetTHC()
		{
			if (m_ResetTHCDelegate != null)
			{
				this.m_ResetTHCDelegate();
			}			
		}
		
		public double GetParam(string a)
		{
			if (m_GetParamDelegate != null)
			{
				return this.m_GetParamDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// With both handlers null, SetParam with 5.0 is dropped, and a later GetParam with the
		/// same string returns 0.
		/// </summary>
		public void SetParam(string a, double b)
		{
			if (m_SetParamDelegate != null)
			{
				this.m_SetParamDelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Has the same string-and-double signature as SetParam but its own field, so calling it
		/// does not reach SetParam's handler.
		/// </summary>
		public void setobj(string a, double b)
		{
			if (m_setobjDelegate != null)
			{
				this.m_setobjDelegate(a, b);
			}			
		}
		
		public short GetCurrentTol()
		{
			if (m_GetCurrentTolDelegate != null)
			{
				return this.m_GetCurrentTolDelegate();
			}
			return 0;
		}
		
		public void DoOEMButton(short a)
		{
			if (m_DoOEMButtonDelegate != null)
			{
				this.m_DoOEMButtonDelegate(a);
			}			
		}
		
		public void LoadRun(string a)
		{
			if (m_LoadRunDelegate != null)
			{
				this.m_LoadRunDelegate(a);
			}			
		}
		
		public void DoButton(short a)
		{
			if (m_DoButtonDelegate != null)
			{
				this.m_DoButtonDelegate(a);
			}			
		}
		
		/// <summary>
		/// GetLED and GetOEMLed each read their own field. Both return false when that field is
		/// null.
		/// </summary>
		public bool GetLED(short a)
		{
			return m_GetLEDDelegate != null && m_GetLEDDelegate(a);
		}
		
		public bool GetOEMLed(short a)
		{
			return m_GetOEMLedDelegate != null && m_GetOEMLedDelegate(a);
		}
		
		public double GetOEMDRO(short a)
		{
			if (m_GetOEMDRODelegate != null)
			{
				return this.m_GetOEMDRODelegate(a);
			}
			return 0;
		}
		
		public double GetDRO(short a)
		{
			if (m_GetDRODelegate != null)
			{
				return this.m_GetDRODelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// No value is stored locally. With m_SetDRODelegate null, SetDRO with 4.0 has no effect,
		/// and GetDRO for the same short still returns its own handler's value, or 0.
		/// </summary>
		public void SetDRO(short a, double b)
		{
			if (m_SetDRODelegate != null)
			{
				this.m_SetDRODelegate(a, b);
			}			
		}
		
		public void SetOEMDRO(short a, double b)
		{
			if (m_SetOEMDRODelegate != null)
			{
				this.m_SetOEMDRODelegate(a, b);
			}			
		}
		
		/// <summary>
		/// Returns void, so any result has to come from the handler's side effects.
		/// </summary>
		public void GetCoord(string a)
		{
			if (m_GetCoordDelegate != null)
			{
				this.m_GetCoordDelegate(a);
			}			
		}
		
		/// <summary>
		/// GetXCoor, GetYCoor, GetZCoor and GetACoor read separate fields. Each returns 0 when its
		/// own field is unassigned.
		/// </summary>
		public double GetXCoor()
		{
			if (m_GetXCoorDelegate != null)
			{
				return this.m_GetXCoorDelegate();
			}
			return 0;
		}
		
		public double GetYCoor()
		{
			if (m_GetYCoorDelegate != null)
			{
				return this.m_GetYCoorDelegate();
			}
			return 0;
		}
		
		public double GetZCoor()
		{
			if (m_GetZCoorDelegate != null)
			{
				return this.m_GetZCoorDelegate();
			}
			return 0;
		}
		
		public double GetACoor()
		{
			if (m_GetACoorDelegate != null)
			{
				return this.m_GetACoorDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Returns false unless a handler is assigned and returns true.
		/// </summary>
		public bool IsFirst()
		{
			return m_IsFirstDelegate != null && m_IsFirstDelegate();
		}
		
		public void SetMachZero(short a)
		{
			if (m_SetMachZeroDelegate != null)
			{
				this.m_SetMachZeroDelegate(a);
			}			
		}
		
		/// <summary>
		/// Takes no argument. The only observable effect is whatever the handler does.
		/// </summary>
		public void RunFile()
		{
			if (m_RunFileDelegate != null)
			{
				this.m_RunFileDelegate();
			}			
		}
		
		public void SetUserDRO(short a, double b)
		{
			if (m_SetUserDRODelegate != null)
			{
				this.m_SetUserDRODelegate(a, b);
			}			
		}
		
		public void SetUserLED(short a, short b)
		{
			if (m_SetUserLEDDelegate != null)
			{
				this.m_SetUserLEDDelegate(a, b);
			}			
		}
		
		public double GetUserDRO(short a)
		{
			if (m_GetUserDRODelegate != null)
			{
				return this.m_GetUserDRODelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Returns a short. The helper does not keep the value passed to SetUserLED, so this
		/// depends only on m_GetUserLEDDelegate.
		/// </summary>
		public short GetUserLED(short a)
		{
			if (m_GetUserLEDDelegate != null)
			{
				return this.m_GetUserLEDDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the handler's double, or 0 when none is assigned; the other t-prefixed double
		/// getters below behave the same way.
		/// </summary>
		public double tXStart()
		{
			if (m_tXStartDelegate != null)
			{
				return this.m_tXStartDelegate();
			}
			return 0;
		}
		
		public double tZStart()
		{
			if (m_tZStartDelegate != null)
			{
				return this.m_tZStartDelegate();
			}
			return 0;
		}
		
		public double tEndX()
		{
			if (m_tEndXDelegate != null)
			{
				return this.m_tEndXDelegate();
			}
			return 0;
		}
		
		public double tEndZ()
		{
			if (m_tEndZDelegate != null)
			{
				return this.m_tEndZDelegate();
			}
			return 0;
		}
		
		public double tClearX()
		{
			if (m_tClearXDelegate != null)
			{
				return this.m_tClearXDelegate();
			}
			return 0;
		}
		
		public double tLead()
		{
			if (m_tLeadDelegate != null)
			{
				return this.m_tLeadDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Passes the six doubles to the handler in their original positions. Nothing here checks
		/// them beyond the signature.
		/// </summary>
		public void StraightFeed(double a, double b, double c, double d, double e, double f)
		{
			if (m_StraightFeedDelegate != null)
			{
				this.m_StraightFeedDelegate(a, b, c, d, e, f);
			}			
		}
		
		public void HelpAbout()
		{
			if (m_HelpAboutDelegate != null)
			{
				this.m_HelpAboutDelegate();
			}			
		}
		
		public double GetSafeZ()
		{
			if (m_GetSafeZDelegate != null)
			{
				return this.m_GetSafeZDelegate();
			}
			return 0;
		}
		
		public void SetSafeZ(double a)
		{
			if (m_SetSafeZDelegate != null)
			{
				this.m_SetSafeZDelegate(a);
			}			
		}
		
		public void SetCurrentTool(short a)
		{
			if (m_SetCurrentToolDelegate != null)
			{
				this.m_SetCurrentToolDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns the handler's short. SetCurrentTool does not feed this value, since the class
		/// keeps no fields other than the delegates and the cookie.
		/// </summary>
		public short GetSelectedTool()
		{
			if (m_GetSelectedToolDelegate != null)
			{
				return this.m_GetSelectedToolDelegate();
			}
			return 0;
		}
		
		public double GetToolChangeStart(short a)
		{
			if (m_GetToolChangeStartDelegate != null)
			{
				return this.m_GetToolChangeStartDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Has the same six-double signature as StraightFeed but a separate field, so setting
		/// m_StraightFeedDelegate does not make this method act.
		/// </summary>
		public void StraightTraverse(double a, double b, double c, double d, double e, double f)
		{
			if (m_StraightTraverseDelegate != null)
			{
				this.m_StraightTraverseDelegate(a, b, c, d, e, f);
			}			
		}
		
		public double ToolLengthOffset()
		{
			if (m_ToolLengthOffsetDelegate != null)
			{
				return this.m_ToolLengthOffsetDelegate();
			}
			return 0;
		}
		
		public double CommandedFeed()
		{
			if (m_CommandedFeedDelegate != null)
			{
				return this.m_CommandedFeedDelegate();
			}
			return 0;
		}
		
		public void SetFeedRate(double a)
		{
			if (m_SetFeedRateDelegate != null)
			{
				this.m_SetFeedRateDelegate(a);
			}			
		}
		
		public void ActivateSignal(short a)
		{
			if (m_ActivateSignalDelegate != null)
			{
				this.m_ActivateSignalDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns an sbyte. With no handler it returns 0; a negative value from a handler passes
		/// back unchanged.
		/// </summary>
		public sbyte IsActive(short a)
		{
			if (m_IsActiveDelegate != null)
			{
				return this.m_IsActiveDelegate(a);
			}
			return 0;
		}
		
		public void DeActivateSignal(short a)
		{
			if (m_DeActivateSignalDelegate != null)
			{
				this.m_DeActivateSignalDelegate(a);
			}			
		}
		
		public void SystemWaitFor(short a)
		{
			if (m_SystemWaitForDelegate != null)
			{
				this.m_SystemWaitForDelegate(a);
			}			
		}
		
		/// <summary>
		/// Param1, Param2 and Param3 each read only their own field and return 0 when it is null.
		/// </summary>
		public double Param1()
		{
			if (m_Param1Delegate != null)
			{
				return this.m_Param1Delegate();
			}
			return 0;
		}
		
		public double Param2()
		{
			if (m_Param2Delegate != null)
			{
				return this.m_Param2Delegate();
			}
			return 0;
		}
		
		public double Param3()
		{
			if (m_Param3Delegate != null)
			{
				return this.m_Param3Delegate();
			}
			return 0;
		}
		
		/// <summary>
		/// Passes the int through unchanged. Its range is not narrowed to a short here.
		/// </summary>
		public void VerifyAxis(int a)
		{
			if (m_VerifyAxisDelegate != null)
			{
				this.m_VerifyAxisDelegate(a);
			}			
		}
		
		public double GetVar(short a)
		{
			if (m_GetVarDelegate != null)
			{
				return this.m_GetVarDelegate(a);
			}
			return 0;
		}
		
		/// <summary>
		/// Forwards the short and the double. GetVar reads its own handler, not anything stored by
		/// this call.
		/// </summary>
		public void SetVar(short a, double b)
		{
			if (m_SetVarDelegate != null)
			{
				this.m_SetVarDelegate(a, b);
			}			
		}
		
		public void OpenDigFile()
		{
			if (m_OpenDigFileDelegate != null)
			{
				this.m_OpenDigFileDelegate();
			}			
		}
		
		public void CloseDigFile()
		{
			if (m_CloseDigFileDelegate != null)
			{
				this.m_CloseDigFileDelegate();
			}			
		}
		
		public void THCOn()
		{
			if (m_THCOnDelegate != null)
			{
				this.m_THCOnDelegate();
			}			
		}
		
		public void THCOff()
		{
			if (m_THCOffDelegate != null)
			{
				this.m_THCOffDelegate();
			}			
		}
		
		/// <summary>
		/// Hands the string to the handler as is. With no handler, nothing is done with it.
		/// </summary>
		public void Code(string a)
		{
			if (m_CodeDelegate != null)
			{
				this.m_CodeDelegate(a);
			}			
		}
		
		public double GetScale(short a)
		{
			if (m_GetScaleDelegate != null)
			{
				return this.m_GetScaleDelegate(a);
			}
			return 0;
		}
		
		public void SetScale(short a, double b)
		{
			if (m_SetScaleDelegate != null)
			{
				this.m_SetScaleDelegate(a, b);
			}			
		}
		
		public void SendSerial(string a)
		{
			if (m_SendSerialDelegate != null)
			{
				this.m_SendSerialDelegate(a);
			}			
		}
		
		/// <summary>
		/// Returns a byte. With no handler it returns 0 for every ushort argument from 0 through
		/// 65535.
		/// </summary>
		public byte GetPortByte(ushort a)
		{
			if (m_GetPortByteDelegate != null)
			{
				return this.m_GetPortByteDelegate(a);
			}
			return 0;
		}
		
		public short PutPortByte(ushort a, byte b)
		{
			if (m_PutPortByteDelegate != null)
			{
				return this.m_PutPortByteDelegate(a, b);
			}
			return 0;
		}
		
		/// <summary>
		/// The ushort result keeps a handler's value within 0 through 65535. Returns 0 when no
		/// handler is assigned.
		/// </summary>
		public ushort IsMoving()
		{
			if (m_IsMovingDelegate != null)
			{
				return this.m_IsMovingDelegate();
			}
			return 0;
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create instances. It sets
		/// every delegate field to null, which matches the runtime's own field defaults, so each
		/// interface method starts out returning its fallback until the owner assigns handlers.
		/// </summary>
		internal IMyScriptObject_SinkHelper()
		{
			this.m_dwCookie = 0;
			// With every handler cleared, a fresh instance answers every call with false, null,
			// zero or no effect.
			this.m_GetMachVersionDelegate = null;
			this.m_SetToolDescDelegate = null;
			this.m_RunScriptDelegate = null;
			this.m_GetActiveProfileNameDelegate = null;
			this.m_NumberPadDelegate = null;
			this.m_GetMyWindowsHandleDelegate = null;
			this.m_GetLoadedGCodeDirDelegate = null;
			this.m_GetLoadedGCodeFileNameDelegate = null;
			this.m_GetActiveProfileDirDelegate = null;
			this.m_GetActiveScreenSetNameDelegate = null;
			this.m_IncludeTLOinZFromG31Delegate = null;
			this.m_ProgramSafetyLockoutDelegate = null;
			this.m_GetSetupUnitsDelegate = null;
			this.m_StartPeriodicScriptDelegate = null;
			this.m_StopPeriodicScriptDelegate = null;
			this.m_IsPeriodicScriptRunningDelegate = null;
			this.m_LoadLinTableDelegate = null;
			this.m_SwapAxisDelegate = null;
			this.m_ResetAxisSwapDelegate = null;
			this.m_SetFormulaDelegate = null;
			this.m_IsProbingDelegate = null;
			this.m_GetInBitDelegate = null;
			this.m_SetOutBitDelegate = null;
			this.m_ResetOutBitDelegate = null;
			this.m_SetProbeActiveDelegate = null;
			this.m_StartVideoDelegate = null;
			this.m_VBTestDelegate = null;
			this.m_StartTHCDelegate = null;
			this.m_EndTHCDelegate = null;
			this.m_CoupleSlaveDelegate = null;
			this.m_GetToolParamDelegate = null;
			this.m_SetToolParamDelegate = null;
			this.m_SetProbeStateDelegate = null;
			this.m_GetMainFolderDelegate = null;
			this.m_DoMenuDelegate = null;
			this.m_GetMasterInputDelegate = null;
			this.m_GetMasterOutputDelegate = null;
			this.m_SetMasterOutputDelegate = null;
			this.m_SetMasterInputDelegate = null;
			this.m_GetUserLabelDelegate = null;
			this.m_GetToolDescDelegate = null;
			this.m_NotifyPluginsDelegate = null;
			this.m_IsEstopDelegate = null;
			this.m_IsSafeZDelegate = null;
			this.m_MachMSGDelegate = null;
			this.m_GetMessageDelegate = null;
			this.m_SetModPlugStringDelegate = null;
			this.m_ClearFiFoDelegate = null;
			this.m_SetPulleyDelegate = null;
			this.m_LoadWizardDelegate = null;
			this.m_SetOutputDelegate = null;
			this.m_GetInputDelegate = null;
			this.m_SetModOutputDelegate = null;
			this.m_LoadFileDelegate = null;
			this.m_SetTriggerMacroDelegate = null;
			this.m_SetHomannStringDelegate = null;
			this.m_JogOnDelegate = null;
			this.m_JogOffDelegate = null;
			this.m_OpenSubFileDelegate = null;
			this.m_SetToolXDelegate = null;
			this.m_SetToolZDelegate = null;
			this.m_GetTurretAngDelegate = null;
			this.m_GetFiFoEntryDelegate = null;
			this.m_RunProgramDelegate = null;
			this.m_SendFIFODelegate = null;
			this.m_RoundDelegate = null;
			this.m_rounDelegate = null;
			this.m_nFmtDelegate = null;
			this.m_ZeroTHCDelegate = null;
			this.m_IsWizDelegate = null;
			this.m_WaitForPollDelegate = null;
			this.m_SetModIOStringDelegate = null;
			this.m_SleepDelegate = null;
			this.m_SendFIFOcrDelegate = null;
			this.m_SendFIFObyteDelegate = null;
			this.m_SendFIFOwordDelegate = null;
			this.m_SetTimerDelegate = null;
			this.m_GetTimerDelegate = null;
			this.m_AskTextQuestionDelegate = null;
			this.m_GetDROStringDelegate = null;
			this.m_MessageDelegate = null;
			this.m_IsStoppedDelegate = null;
			this.m_SaveWizardDelegate = null;
			this.m_SingleVerifyReportDelegate = null;
			this.m_SetIJModeDelegate = null;
			this.m_GetIJModeDelegate = null;
			this.m_GetMinPassDelegate = null;
			this.m_AppendTeachFileDelegate = null;
			this.m_RandomDelegate = null;
			this.m_IsDiameterDelegate = null;
			this.m_ModGetInputWordDelegate = null;
			this.m_FillFromCoilDelegate = null;
			this.m_FillFromStatusDelegate = null;
			this.m_FillFromHoldingDelegate = null;
			this.m_FillFromInputDelegate = null;
			this.m_GetModWordDelegate = null;
			this.m_tMinDepthDelegate = null;
			this.m_tGetCutTypeDelegate = null;
			this.m_tGetInfeedTypeDelegate = null;
			this.m_tSetCutTypeDelegate = null;
			this.m_tSetInFeedTypeDelegate = null;
			this.m_OpenSubroutineFileDelegate = null;
			this.m_tZClearDelegate = null;
			this.m_FeedRateDelegate = null;
			this.m_tCutDepthDelegate = null;
			this.m_FileNameDelegate = null;
			this.m_MinXDelegate = null;
			this.m_MaxXDelegate = null;
			this.m_MinYDelegate = null;
			this.m_MaxYDelegate = null;
			this.m_RetractModeDelegate = null;
			this.m_GotoSafeZDelegate = null;
			this.m_tSpringDelegate = null;
			this.m_tPassesDelegate = null;
			this.m_tChamferDelegate = null;
			this.m_tTaperDelegate = null;
			this.m_tInFeedDelegate = null;
			this.m_tDepthLastPassDelegate = null;
			this.m_IsLoadingDelegate = null;
			this.m_GetABSPostionDelegate = null;
			this.m_GetRPMDelegate = null;
			this.m_DoSpinCWDelegate = null;
			this.m_DoSpinCCWDelegate = null;
			this.m_DoSpinStopDelegate = null;
			this.m_SetSpinSpeedDelegate = null;
			this.m_InFeedsDelegate = null;
			this.m_ThreadDepthDelegate = null;
			this.m_tTapersDelegate = null;
			this.m_SetTickerDelegate = null;
			this.m_SetUserLabelDelegate = null;
			this.m_RefCombinationDelegate = null;
			this.m_IsSuchSignalDelegate = null;
			this.m_OpenTeachFileDelegate = null;
			this.m_CloseTeachFileDelegate = null;
			this.m_SetButtonTextDelegate = null;
			this.m_LoadStandardLayoutDelegate = null;
			this.m_LoadTeachFileDelegate = null;
			this.m_IsOutputActiveDelegate = null;
			this.m_SingleVerifyDelegate = null;
			this.m_GetPageDelegate = null;
			this.m_SetPageDelegate = null;
			this.m_ToggleScreensDelegate = null;
			this.m_PlayWaveDelegate = null;
			this.m_SpeakDelegate = null;
			this.m_ResetTHCDelegate = null;
			this.m_GetParamDelegate = null;
			this.m_SetParamDelegate = null;
			this.m_setobjDelegate = null;
			this.m_GetCurrentTolDelegate = null;
			this.m_DoOEMButtonDelegate = null;
			this.m_LoadRunDelegate = null;
			this.m_DoButtonDelegate = null;
			this.m_GetLEDDelegate = null;
			this.m_GetOEMLedDelegate = null;
			this.m_GetOEMDRODelegate = null;
			this.m_GetDRODelegate = null;
			this.m_SetDRODelegate = null;
			this.m_SetOEMDRODelegate = null;
			this.m_GetCoordDelegate = null;
			this.m_GetXCoorDelegate = null;
			this.m_GetYCoorDelegate = null;
			this.m_GetZCoorDelegate = null;
			this.m_GetACoorDelegate = null;
			this.m_IsFirstDelegate = null;
			this.m_SetMachZeroDelegate = null;
			this.m_RunFileDelegate = null;
			this.m_SetUserDRODelegate = null;
			this.m_SetUserLEDDelegate = null;
			this.m_GetUserDRODelegate = null;
			this.m_GetUserLEDDelegate = null;
			this.m_tXStartDelegate = null;
			this.m_tZStartDelegate = null;
			this.m_tEndXDelegate = null;
			this.m_tEndZDelegate = null;
			this.m_tClearXDelegate = null;
			this.m_tLeadDelegate = null;
			this.m_StraightFeedDelegate = null;
			this.m_HelpAboutDelegate = null;
			this.m_GetSafeZDelegate = null;
			this.m_SetSafeZDelegate = null;
			this.m_SetCurrentToolDelegate = null;
			this.m_GetSelectedToolDelegate = null;
			this.m_GetToolChangeStartDelegate = null;
			this.m_StraightTraverseDelegate = null;
			this.m_ToolLengthOffsetDelegate = null;
			this.m_CommandedFeedDelegate = null;
			this.m_SetFeedRateDelegate = null;
			this.m_ActivateSignalDelegate = null;
			this.m_IsActiveDelegate = null;
			this.m_DeActivateSignalDelegate = null;
			this.m_SystemWaitForDelegate = null;
			this.m_Param1Delegate = null;
			this.m_Param2Delegate = null;
			this.m_Param3Delegate = null;
			this.m_VerifyAxisDelegate = null;
			this.m_GetVarDelegate = null;
			this.m_SetVarDelegate = null;
			this.m_OpenDigFileDelegate = null;
			this.m_CloseDigFileDelegate = null;
			this.m_THCOnDelegate = null;
			this.m_THCOffDelegate = null;
			this.m_CodeDelegate = null;
			this.m_GetScaleDelegate = null;
			this.m_SetScaleDelegate = null;
			this.m_SendSerialDelegate = null;
			this.m_GetPortByteDelegate = null;
			this.m_PutPortByteDelegate = null;
			// This is the last assignment. A handler field added above should get a matching line
			// here to keep this list in step with the field list.
			this.m_IsMovingDelegate = null;
		}
	}
}
