/*
 * Declares the managed view of a dispatch-only COM interface, so .NET code can call a scripting
 * object that is exposed through COM. Each member is only a signature. The runtime's proxy turns
 * every call into IDispatch::Invoke using the member's DispId, packs the arguments into VARIANTs
 * and unpacks the result. Strings cross as BSTRs, 16-bit shorts carry most indexes and flags, and
 * doubles carry values. No state is kept on the managed side, so anything one call changes lives
 * in the object and is seen by later calls through the same reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Melreren
{
    /// <summary>
    /// ComImport gives the interface no managed implementation. A reference is obtained by casting
    /// a COM object, and that cast issues QueryInterface for the GUID below, throwing
    /// InvalidCastException if the object does not answer it. With InterfaceIsIDispatch every call
    /// is late bound through IDispatch::Invoke, so the GUID and the DispIds are the real contract.
    /// A mismatch compiles fine and fails only when the call runs.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F1D3EE6C-AB32-4996-B270-F415613F5BA3")]
    public interface IMyScriptObject
    {
        /// <summary>
        /// Every member repeats this MethodImpl pair. InternalCall means the method has no IL body
        /// and the runtime's COM proxy supplies it, and PreserveSig asks the runtime to keep the
        /// signature as written. StraightFeed packs its six doubles positionally as VT_R8
        /// arguments, so all six are sent on each call. A caller moving fewer axes still supplies a
        /// value for every position, in x, y, z, a, b, c order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void StraightFeed(double x, double y, double z, double a, double b, double c);

        /// <summary>
        /// Calls through this proxy are synchronous: the calling thread waits until Invoke returns.
        /// If the object lives in another apartment, each call is also marshaled there and back,
        /// which adds a round trip per member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void HelpAbout();

        /// <summary>
        /// The result comes back as a VT_R8 variant that the proxy unpacks into a double. Nothing
        /// is cached here, so two reads in a row are two separate Invoke calls and can differ if
        /// the object changed in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        double GetSafeZ();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetSafeZ(double SafeZ);

        /// <summary>
        /// Tool, like most indexes in this interface, is a 16-bit short sent as VT_I2. An int from
        /// managed code needs an explicit cast, and in an unchecked context an out-of-range value
        /// wraps: (short)40000 becomes -25536, which the object receives as that negative number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetCurrentTool(short Tool);

        /// <summary>
        /// Returns a short rather than an int; widening it to int for use elsewhere is implicit and
        /// loses nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        short GetSelectedTool();

        /// <summary>
        /// Axis is only a short. Which numbers are accepted, and what happens to an unknown one, is
        /// decided by the object and not by this declaration, so callers get no compile-time range
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        double GetToolChangeStart(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void StraightTraverse(double x, double y, double z, double a, double b, double c);

        /// <summary>
        /// Takes no arguments, so Invoke receives an empty parameter list and only the returned
        /// double carries information back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        double ToolLengthOffset();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        double CommandedFeed();

        /// <summary>
        /// Rate is sent as a double unchanged; no scaling or rounding happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SetFeedRate(double Rate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void ActivateSignal(short Signal);

        /// <summary>
        /// IsActive is declared as sbyte (VT_I1) rather than bool, so its result is a number from
        /// -128 to 127 and C# will not accept it directly as an if condition. Compare it against
        /// zero, as in IsActive(s) != 0, which is true for 1 and for -1 alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        sbyte IsActive(short Signal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void DeActivateSignal(short Signal);

        /// <summary>
        /// Because each call blocks the caller until Invoke returns, calling a member from a UI
        /// thread holds that thread for as long as the object takes to answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SystemWaitFor(short Signal);

        /// <summary>
        /// Param1, Param2 and Param3 take no arguments and differ only by DispId (16, 17, 18). The
        /// name plays no part in dispatch, so swapping those numbers would silently return one
        /// another's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        double Param1();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        double Param2();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        double Param3();

        /// <summary>
        /// Silent is an int (VT_I4), the only int parameter in the interface. Unlike the shorts
        /// elsewhere, it carries any value up to 2147483647 without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        void VerifyAxis(int Silent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        double GetVar(short @var);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SetVar(short @var, double value);

        /// <summary>
        /// Numbering resumes at 24 after 21. Binding is by number alone, so gaps cost nothing. A
        /// member added later must take the number the object assigns to that same operation;
        /// reusing a number already declared makes two members invoke the same thing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        void OpenDigFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        void CloseDigFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        void THCOn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        void THCOff();

        /// <summary>
        /// Command crosses as a BSTR. The proxy allocates a BSTR copy of the managed string for the
        /// call and frees it afterwards, so the object must not keep the pointer. A null string is
        /// sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        void Code([MarshalAs(UnmanagedType.BStr)] string Command);

        /// <summary>
        /// GetScale and SetScale both select by a short Axis. SetScale's Scale is a double passed
        /// as VT_R8, so fractional values survive the trip without rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        double GetScale(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        void SetScale(short Axis, double Scale);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        void SendSerial([MarshalAs(UnmanagedType.BStr)] string String);

        /// <summary>
        /// PortAddress is an unsigned 16-bit ushort (VT_UI2), so 0 to 65535 is its full range. An
        /// int cast down wraps modulo 65536, so (ushort)70000 gives 4464. The result is a single
        /// byte, 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        byte GetPortByte(ushort PortAddress);

        /// <summary>
        /// data is a byte, so only 0 to 255 fits; (byte)300 in an unchecked context becomes 44. The
        /// short this member returns is not interpreted on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        short PutPortByte(ushort PortAddress, byte data);

        /// <summary>
        /// IsMoving returns an unsigned ushort, a different integer type from the short returned by
        /// IsStopped or IsEstop. Code that compares results across these members should convert
        /// both to int first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        ushort IsMoving();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        void ResetTHC();

        /// <summary>
        /// GetParam and SetParam select their value by a string name rather than a numeric index.
        /// The name is passed verbatim as a BSTR, so spelling and case are judged entirely by the
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        double GetParam([MarshalAs(UnmanagedType.BStr)] string Param);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        void SetParam([MarshalAs(UnmanagedType.BStr)] string Param, double value);

        /// <summary>
        /// setobj has the same string-plus-double shape as SetParam but its own DispId, 38. The two
        /// therefore reach different entry points in the object even when given identical
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        void setobj([MarshalAs(UnmanagedType.BStr)] string thevar, double thevalue);

        /// <summary>
        /// Declared as GetCurrentTol with DispId 39. Because dispatch is by number, the C# name
        /// could change without affecting which operation runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        short GetCurrentTol();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        void DoOEMButton(short Button);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        void LoadRun([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        void DoButton(short function);

        /// <summary>
        /// bool results arrive as VARIANT_BOOL, where -1 is true and 0 is false, and the proxy
        /// converts them to a C# bool. Callers can test these results directly, unlike the short
        /// and sbyte predicates in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        bool GetLED(short Led);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        bool GetOEMLed(short Led);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        double GetOEMDRO(short dro);

        /// <summary>
        /// GetDRO and SetDRO, like the OEM and user variants around them, address a value by a
        /// short index and carry it as a double. Each family has separate DispIds, so the same
        /// index passed to each can reach different storage in the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        double GetDRO(short dro);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        void SetDRO(short dro, double value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        void SetOEMDRO(short dro, double value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        void GetCoord([MarshalAs(UnmanagedType.BStr)] string Question);

        /// <summary>
        /// GetXCoor through GetACoor return four doubles through four separate calls, and nothing
        /// ties them to one moment. If the object changes the values between calls, the set read
        /// back can mix old and new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        double GetXCoor();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        double GetYCoor();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        double GetZCoor();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        double GetACoor();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        bool IsFirst();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        void SetMachZero(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        void RunFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        void SetUserDRO(short dro, double value);

        /// <summary>
        /// SetUserLED takes state as a short rather than a bool, so any 16-bit value is passed
        /// through as given. GetUserLED likewise returns a short, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        void SetUserLED(short Led, short state);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        double GetUserDRO(short dro);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        short GetUserLED(short Led);

        /// <summary>
        /// From tXStart on, each t-prefixed member fetches one value with no arguments. tSpring and
        /// tPasses return shorts while the rest return doubles, so counts from those two need no
        /// rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        double tXStart();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        double tZStart();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        double tEndX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        double tEndZ();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        double tClearX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        double tLead();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        short tSpring();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        short tPasses();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        double tChamfer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        double tTaper();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        double tInFeed();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        double tDepthLastPass();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        short IsLoading();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        double GetABSPostion(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        double GetRPM();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        void DoSpinCW();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        void DoSpinCCW();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        void DoSpinStop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        void SetSpinSpeed(double rpm);

        /// <summary>
        /// InFeeds, ThreadDepth and tTapers each take a short iteration, so at most 32767 distinct
        /// positive indexes are reachable. Whether the object counts from 0 or from 1 is not fixed
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        double InFeeds(short iteration);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        double ThreadDepth(short iteration);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        double tTapers(short iteration);

        /// <summary>
        /// SetTicker and SetUserLabel each pair a short selector with a BSTR text. The text is
        /// copied for the call, so the managed string can be changed or dropped as soon as the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        void SetTicker(short TickerNum, [MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        void SetUserLabel(short LabelNum, [MarshalAs(UnmanagedType.BStr)] string Label);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        void RefCombination(short combo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        short IsSuchSignal(short Signal);

        /// <summary>
        /// OpenTeachFile, AppendTeachFile and OpenSubroutineFile return a short that the managed
        /// side does not interpret. Discarding it drops whatever the object reports about the
        /// request.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        short OpenTeachFile([MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        void CloseTeachFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        void SetButtonText([MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        void LoadStandardLayout();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        void LoadTeachFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        bool IsOutputActive(short Signal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        void SingleVerify();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        short GetPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        void SetPage(short page);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        void ToggleScreens();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        void PlayWave([MarshalAs(UnmanagedType.BStr)] string wavename);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        void Speak([MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        void Message([MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Like IsStopped, several predicates here return short instead of bool. Test them with !=
        /// 0, because C# does not accept a short as a condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        short IsStopped();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SaveWizard();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        void SingleVerifyReport(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        void SetIJMode(short mode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        short GetIJMode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        double GetMinPass();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        short AppendTeachFile([MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        double Random();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        short IsDiameter();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        short ModGetInputWord(short bit);

        /// <summary>
        /// FillFromCoil and its three siblings take three shorts, so an address above 32767 must be
        /// sent in its wrapped negative form. For example, (short)40001 is -25535, and the object
        /// receives those same 16 bits. The short result is returned as-is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        short FillFromCoil(short slave, short startAddress, short nBytes);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        short FillFromStatus(short slave, short startAddress, short nBytes);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        short FillFromHolding(short slave, short startAddress, short nBytes);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        short FillFromInput(short slave, short startAddress, short nBytes);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        short GetModWord(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        double tMinDepth();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        short tGetCutType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        short tGetInfeedType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        void tSetCutType(short type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        void tSetInFeedType(short type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        short OpenSubroutineFile([MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        double tZClear();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        double FeedRate();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        double tCutDepth();

        /// <summary>
        /// The returned BSTR is copied into a new managed string and the proxy frees the native
        /// copy, so the result stays valid after the call. A null BSTR from the object comes back
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        double MinX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        double MaxX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        double MinY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        double MaxY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        short RetractMode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        void GotoSafeZ();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        void SetPulley(short pulley);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        void LoadWizard([MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        void SetOutput(short word);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        short GetInput(short word);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        void SetModOutput(short reg, short value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        void LoadFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        void SetTriggerMacro(short macro);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        void SetHomannString(short x, short y, [MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        void JogOn(short Axis, short dir);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        void JogOff(short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        void OpenSubFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        void SetToolX(double value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        void SetToolZ(double value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        double GetTurretAng();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFiFoEntry();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        void RunProgram([MarshalAs(UnmanagedType.BStr)] string Program);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(147)]
        void SendFIFO([MarshalAs(UnmanagedType.BStr)] string com);

        /// <summary>
        /// Round, roun and nFmt all take and return doubles computed by the object. Nothing here
        /// rounds, so results depend solely on the object's rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(148)]
        double Round(double val);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        double roun(double val);

        /// <summary>
        /// nFmt's second argument DEC is a short, and its result is a double rather than a string,
        /// so any text rendering is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        double nFmt(double val, short DEC);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        void ZeroTHC();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        short IsWiz();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(153)]
        void WaitForPoll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(154)]
        void SetModIOString(short slave, short x, short y, [MarshalAs(UnmanagedType.BStr)] string OutText);

        /// <summary>
        /// time is a short, so the largest value it can carry is 32767. The unit is set by the
        /// object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(155)]
        void Sleep(short time);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(156)]
        void SendFIFOcr([MarshalAs(UnmanagedType.BStr)] string data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(157)]
        void SendFIFObyte(short data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(158)]
        void SendFIFOword(short data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(159)]
        void SetTimer(short timer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        double GetTimer(short timer);

        /// <summary>
        /// The question goes in and the answer comes back as a separate BSTR, each marshaled as a
        /// copy. The call holds the calling thread until the object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskTextQuestion([MarshalAs(UnmanagedType.BStr)] string Question);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(162)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDROString(short nDRO);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(163)]
        void LoadLinTable();

        /// <summary>
        /// SwapAxis takes Primary before Secondary. Both are shorts, so passing them in the wrong
        /// order compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(164)]
        void SwapAxis(short Primary, short Secondary);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(165)]
        void ResetAxisSwap();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(166)]
        void SetFormula([MarshalAs(UnmanagedType.BStr)] string Formula, short Axis);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(167)]
        short IsProbing();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(168)]
        short GetInBit(short index, short bit);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(169)]
        void SetOutBit(short index, short bit);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        void ResetOutBit(short index, short bit);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(171)]
        void SetProbeActive(short level);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(172)]
        void StartVideo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(173)]
        void VBTest();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(174)]
        void StartTHC();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(175)]
        void EndTHC();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(176)]
        void CoupleSlave(short state);

        /// <summary>
        /// GetToolParam and SetToolParam address a value by two shorts, toolnum then Param.
        /// SetToolParam adds data as a third, double argument, so the tool and parameter numbers
        /// must keep the same order in both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(177)]
        double GetToolParam(short toolnum, short Param);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(178)]
        void SetToolParam(short toolnum, short Param, double data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(179)]
        void SetProbeState(short state);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(180)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMainFolder();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(181)]
        void DoMenu(short sub, short pos);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(182)]
        short GetMasterInput(short Param);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(183)]
        short GetMasterOutput(short Param);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(184)]
        void SetMasterOutput(short Param, short value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(185)]
        void SetMasterInput(short Param, short value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(186)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserLabel(short nLabel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(187)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToolDesc(short Tool);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(188)]
        void NotifyPlugins(short Message);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(189)]
        short IsEstop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(190)]
        short IsSafeZ();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(191)]
        void MachMSG([MarshalAs(UnmanagedType.BStr)] string Mess, [MarshalAs(UnmanagedType.BStr)] string Title, short type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(192)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(193)]
        void SetModPlugString([MarshalAs(UnmanagedType.BStr)] string Message, short cfg, short address);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(194)]
        void ClearFiFo();

        /// <summary>
        /// The three ref shorts are sent by reference (VT_BYREF | VT_I2). C# requires each variable
        /// to be assigned before the call, and whatever the object writes into them is copied back
        /// when Invoke returns, as in short maj = 0, min = 0, bld = 0; GetMachVersion(ref maj, ref
        /// min, ref bld). The bool result travels separately from those values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(195)]
        bool GetMachVersion(ref short Major, ref short Minor, ref short Build);

        /// <summary>
        /// SetToolDesc and RunScript return a bool that the managed side passes through unchanged.
        /// Checking it is how the caller learns whether the object accepted the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(196)]
        bool SetToolDesc(short ToolNumber, [MarshalAs(UnmanagedType.BStr)] string Description);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(197)]
        bool RunScript([MarshalAs(UnmanagedType.BStr)] string macro);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(198)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActiveProfileName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(199)]
        double NumberPad([MarshalAs(UnmanagedType.BStr)] string MessageString);

        /// <summary>
        /// Declared as a 32-bit int; to pass it where an IntPtr is expected, wrap it with new
        /// IntPtr(value).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(200)]
        int GetMyWindowsHandle();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLoadedGCodeDir();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLoadedGCodeFileName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActiveProfileDir();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActiveScreenSetName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(205)]
        bool IncludeTLOinZFromG31();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(206)]
        bool ProgramSafetyLockout();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(207)]
        short GetSetupUnits();

        /// <summary>
        /// StartPeriodicScript, StopPeriodicScript and IsPeriodicScriptRunning each take a path
        /// string, packed into a BSTR verbatim with no normalization here. The object alone decides
        /// whether two spellings name the same script. UpdateTime is a double whose unit this
        /// declaration does not fix.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(208)]
        bool StartPeriodicScript([MarshalAs(UnmanagedType.BStr)] string ScriptPath, double UpdateTime);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(209)]
        bool StopPeriodicScript([MarshalAs(UnmanagedType.BStr)] string ScriptPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(210)]
        bool IsPeriodicScriptRunning([MarshalAs(UnmanagedType.BStr)] string PathString);
    }
}
