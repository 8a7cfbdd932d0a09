/*
 * Declares the managed COM binding for a dispatch-based control. IDPCommonAPI lists the calls a
 * host makes into the control, each tied to a fixed DispId. _DDpocxEvents lists the callbacks the
 * control raises back to the host. _DDpocxEvents_SinkHelper implements that event interface: when
 * the COM side invokes one of its 34 event methods, the method checks its own delegate field and
 * runs that delegate if it is set, or returns quietly if it is not. Neither interface has a
 * managed body, because ComImport plus InternalCall makes the runtime forward each call through
 * COM. A new sink starts with m_dwCookie at zero and every delegate null, so it ignores events
 * until delegates are assigned.
 */
namespace DpocxLib{
	/// <summary>
	/// COM identifies IDPCommonAPI by the Guid below, not by its name. The type-library flags mark
	/// it as hidden, dual (reachable through its vtable and through IDispatch), non-extensible
	/// (only the described members can be called by name at run time) and dispatchable. With no
	/// InterfaceType attribute the runtime treats it as dual, so declaration order fixes the vtable
	/// slots; reordering or inserting members shifts every later call onto the wrong slot.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.GuidAttribute("89ED29D1-7FCD-11CE-9A39-0020AF7653A9")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IDPCommonAPI
	{
		#region Methods
		/// <summary>
		/// Like every method in IDPCommonAPI, this one lacks PreserveSig, so a failing HRESULT from
		/// the control surfaces as a managed exception rather than as a return code. DispId 81 is
		/// the number a late-bound caller uses.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(81)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ImageEndOfFile();
		
		/// <summary>
		/// DispIds 81 through 104 run in unbroken order for this first block, so this slot is 82.
		/// Late-bound callers find the member by that number, never by the name DocReject.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(82)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocReject();
		
		/// <summary>
		/// Parameterless void calls such as this one give a caller nothing to inspect: returning
		/// normally means only that the control answered with a success HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(83)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResumeFeeding();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(84)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Recover();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(85)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocAccept();
		
		/// <summary>
		/// FlowMode is a 16-bit short marshaled in only, so any value must fit in -32768 to 32767;
		/// an int outside that range has to be narrowed by the caller before the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(86)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FlowStart([global::System.Runtime.InteropServices.InAttribute()] short FlowMode);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(87)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocProcess();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(88)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmSlew();
		
		/// <summary>
		/// Declared void, so this call hands back no length or any other value through its return,
		/// whatever its name suggests.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(89)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmGetLength();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(90)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmHorizontalAnnotate();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(91)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmVerticalAnnotate();
		
		/// <summary>
		/// Takes no arguments; unlike FlowStart, it carries no mode.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(92)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FlowStop();
		
		/// <summary>
		/// MTREnter, MTRExit and MTRCommand take no arguments. The only MTR call here that carries
		/// data is MTRCommandBinary, further down.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(93)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTREnter();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(94)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRExit();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(95)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRCommand();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(96)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PowerUp();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(97)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PowerDown();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(98)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GoIdle();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(99)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GoReadyToProcess();
		
		/// <summary>
		/// Both paths go out as BSTRs passed by reference. The [In] marking makes marshaling
		/// one-way, so even though the COM signature takes a pointer, any change the control makes
		/// is not copied back into CLIPath1 or CLIPath2. A null string marshals as a null BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(100)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CLICapture([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CLIPath1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CLIPath2);
		
		/// <summary>
		/// MergeCount is also a short passed in only; zero or negative values pass the marshaler
		/// unchanged, since this declaration applies no range check.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(101)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MergeFeed([global::System.Runtime.InteropServices.InAttribute()] short MergeCount);
		
		/// <summary>
		/// PrintLineData follows the same one-way BSTR rule as CLICapture, so the call never
		/// replaces the caller's string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(102)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PrintLine([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PrintLineData);
		
		/// <summary>
		/// Returns a 32-bit int for the given NVMOffset. Without PreserveSig, the runtime takes
		/// this value from the COM method's hidden retval argument, and it throws instead of
		/// returning when the HRESULT reports failure.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(103)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int ReadNVM([global::System.Runtime.InteropServices.InAttribute()] int NVMOffset);
		
		/// <summary>
		/// Takes the same int offset type as ReadNVM plus a 32-bit data word, both passed by value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(104)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void WriteNVM([global::System.Runtime.InteropServices.InAttribute()] int NVMOffset, [global::System.Runtime.InteropServices.InAttribute()] int NVMData);
		
		/// <summary>
		/// The DispIds jump here from 104 to 124. Because the ids are not sequential, each must be
		/// kept exactly as given rather than renumbered, or late-bound calls land on the wrong
		/// member or fail.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(124)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MakeReadyToFlow();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(125)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MakeReadyToFlowTerminate();
		
		/// <summary>
		/// LogicalPocketNumber is a short, so pocket numbers above 32767 cannot be expressed
		/// through this call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(126)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StkResetPockets([global::System.Runtime.InteropServices.InAttribute()] short LogicalPocketNumber);
		
		/// <summary>
		/// Unlike PrintLine, this call takes no string, so no text travels with it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(127)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DisplayLine();
		
		/// <summary>
		/// Another gap in the ids, from 127 to 139; ReadStart and ExceptStart take 139 and 140.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(139)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReadStart();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(140)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExceptStart();
		
		/// <summary>
		/// The ids jump again, from 140 to 165 here, and later to 170, 187 and 191.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(165)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PlaySound();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(166)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetLED();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(170)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocChangePocket();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(187)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocChangeEncode();
		
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a COM VARIANT. So mtrPacket
		/// can be any value the runtime converts to one; for example, a byte array becomes a
		/// VARIANT holding a SAFEARRAY of bytes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(191)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRCommandBinary([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object mtrPacket);
		
		/// <summary>
		/// DispId -552 is the standard DISPID_ABOUTBOX that OLE controls use for their About
		/// dialog, so hosts can find this member without reading the type library. It is the only
		/// negative id in the interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-552)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AboutBox();

		#endregion
	}
	/// <summary>
	/// The event interface is pure IDispatch (InterfaceIsIDispatch), so the control raises each
	/// callback through IDispatch::Invoke by DispId alone. Only the ids 1 through 34 and the
	/// parameter types must match; declaration order and parameter names have no effect on binding.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.GuidAttribute("89ED29D2-7FCD-11CE-9A39-0020AF7653A9")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _DDpocxEvents
	{
		#region Methods
		/// <summary>
		/// Each event method is PreserveSig with a void return. The runtime therefore applies no
		/// HRESULT translation to the signature, and the control receives no value back from a
		/// handler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Readying();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReadyToProcess();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Idle();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BlackBandEvent();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void HopperEmpty();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MachineDead();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FlowStopped();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(8)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocRejected();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(9)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocReadComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExceptionInProgress();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(11)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExceptionComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(12)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RecoveryComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(13)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StackerButtonPressed();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(14)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Warning();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(15)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTREntered();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(16)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRExited();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(17)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmSlewComplete();
		
		/// <summary>
		/// MTRResponse arrives without arguments, so a handler gets no response text or data
		/// through this call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(18)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRResponse();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(19)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(20)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmGetFilmLengthComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(21)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PoweringUp();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(22)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PoweredUp();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(23)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PoweredDown();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(24)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CLICaptured();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(25)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RepassVerify();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(26)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MFilmSkip();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MakeReadyToFlowComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(28)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocImageComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(29)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DocImageSnippetComplete();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(30)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Connected();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(31)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Disconnected();
		
		/// <summary>
		/// LogicalToPhysicalPocket is a BSTR passed by reference without [In], so default in/out
		/// marshaling applies. A new string assigned on the managed side can travel back to the
		/// control.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(32)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PocketChange([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LogicalToPhysicalPocket);
		
		/// <summary>
		/// Three BSTRs are passed by reference without [In], so each is marshaled both ways. The
		/// sink names them state, method and message instead of sState, sMethod and sMessage;
		/// dispatch binds by position, so the difference does not matter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(33)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StateException([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sState, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sMethod, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sMessage);
		
		/// <summary>
		/// DispId 34 carries no parameters, unlike MTRCommandBinary's VARIANT argument, so a
		/// handler receives no packet through this event.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(34)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MTRResponseBinary();

		#endregion
	}
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed partial class _DDpocxEvents_SinkHelper : global::DpocxLib._DDpocxEvents
	{
		#region Methods
		/// <summary>
		/// The sink keeps one delegate field per event. Each method reads its field and invokes it,
		/// or returns with no effect when the field is null. ClassInterfaceType.None means no class
		/// interface is generated, so COM reaches this object through _DDpocxEvents.
		/// </summary>
		public void Readying()
		{if (m_ReadyingDelegate != null) { m_ReadyingDelegate(); return;} return;
		}

		/// <summary>
		/// An event with no handler is dropped rather than queued, so a delegate assigned after
		/// ReadyToProcess fires never sees that earlier call.
		/// </summary>
		public void ReadyToProcess()
		{if (m_ReadyToProcessDelegate != null) { m_ReadyToProcessDelegate(); return;} return;
		}

		public void Idle()
		{if (m_IdleDelegate != null) { m_IdleDelegate(); return;} return;
		}

		public void BlackBandEvent()
		{if (m_BlackBandEventDelegate != null) { m_BlackBandEventDelegate(); return;} return;
		}

		public void HopperEmpty()
		{if (m_HopperEmptyDelegate != null) { m_HopperEmptyDelegate(); return;} return;
		}

		/// <summary>
		/// Runs on whatever thread the COM caller delivers the event on; the sink adds no
		/// marshaling to another thread and no locking of its own.
		/// </summary>
		public void MachineDead()
		{if (m_MachineDeadDelegate != null) { m_MachineDeadDelegate(); return;} return;
		}

		public void FlowStopped()
		{if (m_FlowStoppedDelegate != null) { m_FlowStoppedDelegate(); return;} return;
		}

		public void DocRejected()
		{if (m_DocRejectedDelegate != null) { m_DocRejectedDelegate(); return;} return;
		}

		public void DocReadComplete()
		{if (m_DocReadCompleteDelegate != null) { m_DocReadCompleteDelegate(); return;} return;
		}

		public void ExceptionInProgress()
		{if (m_ExceptionInProgressDelegate != null) { m_ExceptionInProgressDelegate(); return;} return;
		}

		public void ExceptionComplete()
		{if (m_ExceptionCompleteDelegate != null) { m_ExceptionCompleteDelegate(); return;} return;
		}

		public void RecoveryComplete()
		{if (m_RecoveryCompleteDelegate != null) { m_RecoveryCompleteDelegate(); return;} return;
		}

		public void StackerButtonPressed()
		{if (m_StackerButtonPressedDelegate != null) { m_StackerButtonPressedDelegate(); return;} return;
		}

		public void Warning()
		{if (m_WarningDelegate != null) { m_WarningDelegate(); return;} return;
		}

		public void MTREntered()
		{if (m_MTREnteredDelegate != null) { m_MTREnteredDelegate(); return;} return;
		}

		public void MTRExited()
		{if (m_MTRExitedDelegate != null) { m_MTRExitedDelegate(); return;} return;
		}

		public void MFilmSlewComplete()
		{if (m_MFilmSlewCompleteDelegate != null) { m_MFilmSlewCompleteDelegate(); return;} return;
		}

		public void MTRResponse()
		{if (m_MTRResponseDelegate != null) { m_MTRResponseDelegate(); return;} return;
		}

		/// <summary>
		/// The trailing return after the if block is the path taken when no handler is set. Either
		/// path leaves the method with nothing returned to COM.
		/// </summary>
		public void DocComplete()
		{if (m_DocCompleteDelegate != null) { m_DocCompleteDelegate(); return;} return;
		}

		public void MFilmGetFilmLengthComplete()
		{if (m_MFilmGetFilmLengthCompleteDelegate != null) { m_MFilmGetFilmLengthCompleteDelegate(); return;} return;
		}

		public void PoweringUp()
		{if (m_PoweringUpDelegate != null) { m_PoweringUpDelegate(); return;} return;
		}

		public void PoweredUp()
		{if (m_PoweredUpDelegate != null) { m_PoweredUpDelegate(); return;} return;
		}

		public void PoweredDown()
		{if (m_PoweredDownDelegate != null) { m_PoweredDownDelegate(); return;} return;
		}

		public void CLICaptured()
		{if (m_CLICapturedDelegate != null) { m_CLICapturedDelegate(); return;} return;
		}

		public void RepassVerify()
		{if (m_RepassVerifyDelegate != null) { m_RepassVerifyDelegate(); return;} return;
		}

		public void MFilmSkip()
		{if (m_MFilmSkipDelegate != null) { m_MFilmSkipDelegate(); return;} return;
		}

		public void MakeReadyToFlowComplete()
		{if (m_MakeReadyToFlowCompleteDelegate != null) { m_MakeReadyToFlowCompleteDelegate(); return;} return;
		}

		public void DocImageComplete()
		{if (m_DocImageCompleteDelegate != null) { m_DocImageCompleteDelegate(); return;} return;
		}

		public void DocImageSnippetComplete()
		{if (m_DocImageSnippetCompleteDelegate != null) { m_DocImageSnippetCompleteDelegate(); return;} return;
		}

		public void Connected()
		{if (m_ConnectedDelegate != null) { m_ConnectedDelegate(); return;} return;
		}

		public void Disconnected()
		{if (m_DisconnectedDelegate != null) { m_DisconnectedDelegate(); return;} return;
		}

		/// <summary>
		/// Passes logicalToPhysicalPocket straight through by ref, so a handler that assigns a new
		/// string changes this parameter, and that value is what the in/out marshaling sends back.
		/// With no delegate, the string is left as received.
		/// </summary>
		public void PocketChange(ref string logicalToPhysicalPocket)
		{if (m_PocketChangeDelegate != null) { m_PocketChangeDelegate(ref logicalToPhysicalPocket); return;} return;
		}

		/// <summary>
		/// All three strings go to the delegate by ref in the same order they arrive. A handler may
		/// reassign any of them, and the reassigned values are the ones the sink's parameters hold
		/// when it returns.
		/// </summary>
		public void StateException(ref string state, ref string method, ref string message)
		{if (m_StateExceptionDelegate != null) { m_StateExceptionDelegate(ref state, ref method, ref message); return;} return;
		}

		public void MTRResponseBinary()
		{if (m_MTRResponseBinaryDelegate != null) { m_MTRResponseBinaryDelegate(); return;} return;
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. It sets
		/// m_dwCookie to zero and clears each of the 34 delegate fields, one per event method
		/// above, so every event is a no-op until a field is assigned. Any new event needs its
		/// field reset here as well.
		/// </summary>
		internal _DDpocxEvents_SinkHelper()
		{m_dwCookie = 0;
		 	// The resets follow the event interface's DispId order, starting with Readying at 1
		 	// and ending with MTRResponseBinary at 34.
		 	m_ReadyingDelegate = null;
		 	m_ReadyToProcessDelegate = null;
		 	m_IdleDelegate = null;
		 	m_BlackBandEventDelegate = null;
		 	m_HopperEmptyDelegate = null;
		 	m_MachineDeadDelegate = null;
		 	m_FlowStoppedDelegate = null;
		 	m_DocRejectedDelegate = null;
		 	m_DocReadCompleteDelegate = null;
		 	m_ExceptionInProgressDelegate = null;
		 	m_ExceptionCompleteDelegate = null;
		 	m_RecoveryCompleteDelegate = null;
		 	m_StackerButtonPressedDelegate = null;
		 	m_WarningDelegate = null;
		 	m_MTREnteredDelegate = null;
		 	m_MTRExitedDelegate = null;
		 	m_MFilmSlewCompleteDelegate = null;
		 	m_MTRResponseDelegate = null;
		 	m_DocCompleteDelegate = null;
		 	m_MFilmGetFilmLengthCompleteDelegate = null;
		 	m_PoweringUpDelegate = null;
		 	m_PoweredUpDelegate = null;
		 	m_PoweredDownDelegate = null;
		 	m_CLICapturedDelegate = null;
		 	m_RepassVerifyDelegate = null;
		 	m_MFilmSkipDelegate = null;
		 	m_MakeReadyToFlowCompleteDelegate = null;
		 	m_DocImageCompleteDelegate = null;
		 	m_DocImageSnippetCompleteDelegate = null;
		 	m_ConnectedDelegate = null;
		 	m_DisconnectedDelegate = null;
		 	// Of these fields, only PocketChange and StateException feed delegates that take ref
		 	// string arguments; all the others feed parameterless delegates.
		 	m_PocketChangeDelegate = null;
		 	m_StateExceptionDelegate = null;
		 	m_MTRResponseBinaryDelegate = null;}

		#endregion
	}
}
