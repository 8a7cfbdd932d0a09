/*
 * Declares one delegate type per event of the control and connects .NET handlers to the control's
 * COM connection point for _DDpocxEvents. _DDpocxEvents_EventProvider looks that connection point
 * up once, when it is built, on the object it is given. Each handler added gets its own
 * _DDpocxEvents_SinkHelper, which the caller's hook fills in; the sink is then advised on the
 * connection point and kept in a list with its cookie. Removing a handler finds the first listed
 * sink whose delegate equals it, drops it and unadvises its cookie. The list is the only state Add
 * and Remove share, and each locks the list itself while using it.
 */
namespace DpocxLib{
	/// <summary>
	/// The Dpocx interface declares events for only some of these; the rest have a sink field below
	/// but no event there.
	/// </summary>
	public delegate void _DDpocxEvents_ReadyingEventHandler();
	public delegate void _DDpocxEvents_ReadyToProcessEventHandler();
	public delegate void _DDpocxEvents_IdleEventHandler();
	public delegate void _DDpocxEvents_BlackBandEventEventHandler();
	public delegate void _DDpocxEvents_HopperEmptyEventHandler();
	public delegate void _DDpocxEvents_MachineDeadEventHandler();
	public delegate void _DDpocxEvents_FlowStoppedEventHandler();
	public delegate void _DDpocxEvents_DocRejectedEventHandler();
	public delegate void _DDpocxEvents_DocReadCompleteEventHandler();
	public delegate void _DDpocxEvents_ExceptionInProgressEventHandler();
	public delegate void _DDpocxEvents_ExceptionCompleteEventHandler();
	public delegate void _DDpocxEvents_RecoveryCompleteEventHandler();
	public delegate void _DDpocxEvents_StackerButtonPressedEventHandler();
	public delegate void _DDpocxEvents_WarningEventHandler();
	public delegate void _DDpocxEvents_MTREnteredEventHandler();
	public delegate void _DDpocxEvents_MTRExitedEventHandler();
	public delegate void _DDpocxEvents_MFilmSlewCompleteEventHandler();
	public delegate void _DDpocxEvents_MTRResponseEventHandler();
	public delegate void _DDpocxEvents_DocCompleteEventHandler();
	public delegate void _DDpocxEvents_MFilmGetFilmLengthCompleteEventHandler();
	public delegate void _DDpocxEvents_PoweringUpEventHandler();
	public delegate void _DDpocxEvents_PoweredUpEventHandler();
	public delegate void _DDpocxEvents_PoweredDownEventHandler();
	public delegate void _DDpocxEvents_CLICapturedEventHandler();
	public delegate void _DDpocxEvents_RepassVerifyEventHandler();
	public delegate void _DDpocxEvents_MFilmSkipEventHandler();
	public delegate void _DDpocxEvents_MakeReadyToFlowCompleteEventHandler();
	public delegate void _DDpocxEvents_DocImageCompleteEventHandler();
	public delegate void _DDpocxEvents_DocImageSnippetCompleteEventHandler();
	public delegate void _DDpocxEvents_ConnectedEventHandler();
	public delegate void _DDpocxEvents_DisconnectedEventHandler();
	/// <summary>
	/// This delegate and the next are the only ones with arguments, and both pass strings by ref,
	/// so a handler can assign to them.
	/// </summary>
	public delegate void _DDpocxEvents_PocketChangeEventHandler(ref string logicalToPhysicalPocket);
	public delegate void _DDpocxEvents_StateExceptionEventHandler(ref string state, ref string method, ref string message);
	public delegate void _DDpocxEvents_MTRResponseBinaryEventHandler();
	public sealed partial class _DDpocxEvents_SinkHelper
	{
		#region Fields
		/// <summary>
		/// Cookie the control's connection point gave when this sink was advised; Unadvise takes it
		/// back.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Add's hook sets the field for its event, and Remove reads that same field back to find
		/// the sink again; a hook that sets one field leaves the others null.
		/// </summary>
		public _DDpocxEvents_ReadyingEventHandler m_ReadyingDelegate;
		public _DDpocxEvents_ReadyToProcessEventHandler m_ReadyToProcessDelegate;
		public _DDpocxEvents_IdleEventHandler m_IdleDelegate;
		public _DDpocxEvents_BlackBandEventEventHandler m_BlackBandEventDelegate;
		public _DDpocxEvents_HopperEmptyEventHandler m_HopperEmptyDelegate;
		public _DDpocxEvents_MachineDeadEventHandler m_MachineDeadDelegate;
		public _DDpocxEvents_FlowStoppedEventHandler m_FlowStoppedDelegate;
		public _DDpocxEvents_DocRejectedEventHandler m_DocRejectedDelegate;
		public _DDpocxEvents_DocReadCompleteEventHandler m_DocReadCompleteDelegate;
		public _DDpocxEvents_ExceptionInProgressEventHandler m_ExceptionInProgressDelegate;
		public _DDpocxEvents_ExceptionCompleteEventHandler m_ExceptionCompleteDelegate;
		public _DDpocxEvents_RecoveryCompleteEventHandler m_RecoveryCompleteDelegate;
		public _DDpocxEvents_StackerButtonPressedEventHandler m_StackerButtonPressedDelegate;
		public _DDpocxEvents_WarningEventHandler m_WarningDelegate;
		public _DDpocxEvents_MTREnteredEventHandler m_MTREnteredDelegate;
		public _DDpocxEvents_MTRExitedEventHandler m_MTRExitedDelegate;
		public _DDpocxEvents_MFilmSlewCompleteEventHandler m_MFilmSlewCompleteDelegate;
		public _DDpocxEvents_MTRResponseEventHandler m_MTRResponseDelegate;
		public _DDpocxEvents_DocCompleteEventHandler m_DocCompleteDelegate;
		public _DDpocxEvents_MFilmGetFilmLengthCompleteEventHandler m_MFilmGetFilmLengthCompleteDelegate;
		public _DDpocxEvents_PoweringUpEventHandler m_PoweringUpDelegate;
		public _DDpocxEvents_PoweredUpEventHandler m_PoweredUpDelegate;
		public _DDpocxEvents_PoweredDownEventHandler m_PoweredDownDelegate;
		public _DDpocxEvents_CLICapturedEventHandler m_CLICapturedDelegate;
		public _DDpocxEvents_RepassVerifyEventHandler m_RepassVerifyDelegate;
		public _DDpocxEvents_MFilmSkipEventHandler m_MFilmSkipDelegate;
		public _DDpocxEvents_MakeReadyToFlowCompleteEventHandler m_MakeReadyToFlowCompleteDelegate;
		public _DDpocxEvents_DocImageCompleteEventHandler m_DocImageCompleteDelegate;
		public _DDpocxEvents_DocImageSnippetCompleteEventHandler m_DocImageSnippetCompleteDelegate;
		public _DDpocxEvents_ConnectedEventHandler m_ConnectedDelegate;
		public _DDpocxEvents_DisconnectedEventHandler m_DisconnectedDelegate;
		public _DDpocxEvents_PocketChangeEventHandler m_PocketChangeDelegate;
		public _DDpocxEvents_StateExceptionEventHandler m_StateExceptionDelegate;
		public _DDpocxEvents_MTRResponseBinaryEventHandler m_MTRResponseBinaryDelegate;

		#endregion
	}
	/// <summary>
	/// Hands each handler added to one of the control's events to a sink of its own, advised on the
	/// control's connection point for _DDpocxEvents; removing the handler unadvises that sink with
	/// its cookie.
	/// </summary>
	public sealed class _DDpocxEvents_EventProvider
	{
		#region Methods
		/// <summary>
		/// Found once by the constructor and used by every Advise and Unadvise, so a provider
		/// serves one control for its whole life.
		/// </summary>
		private readonly global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private readonly global::System.Collections.Generic.List<_DDpocxEvents_SinkHelper> m_aEventSinkHelpers = new global::System.Collections.Generic.List<_DDpocxEvents_SinkHelper>();

		/// <summary>
		/// The control must be a connection point container that sources _DDpocxEvents.
		/// </summary>
		public _DDpocxEvents_EventProvider(object control)
		{global::System.Guid riid = typeof(global::DpocxLib._DDpocxEvents).GUID;
		 ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)control).FindConnectionPoint(ref riid, out m_ConnectionPoint);}

		/// <summary>
		/// Creates a sink, lets hook set its delegate field and advises it.
		/// </summary>
		public void Add(global::System.Action<_DDpocxEvents_SinkHelper> hook)
		{_DDpocxEvents_SinkHelper sink = new _DDpocxEvents_SinkHelper(); hook(sink);
		 // The hook has already run, so the delegate field is set before the connection point can
		 // reach the sink; Advise writes the cookie straight into the sink's own field.
		 m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
		 // Listed only after Advise returns: if Advise throws, the sink is dropped and there is no
		 // cookie to release. Advise itself runs outside the lock.
		 lock (m_aEventSinkHelpers) { m_aEventSinkHelpers.Add(sink); }}

		/// <summary>
		/// Unadvises the first sink whose delegate field, as read by hooked, is handler.
		/// </summary>
		public void Remove(global::System.Func<_DDpocxEvents_SinkHelper, global::System.Delegate> hooked, global::System.Delegate handler)
		{lock (m_aEventSinkHelpers)
		 {_DDpocxEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => object.Equals(hooked(s), handler));
		  // Delegates compare equal when they have the same method and target, so the new delegate
		  // that a -= builds from a method group matches the one its += stored. If a handler was
		  // added twice, Find returns the earlier sink: the first -= unadvises that one, and the
		  // later sink stays advised until a second -=. A handler that was never added ends here
		  // with nothing changed.
		  if (sink == null) return;
		  // The sink leaves the list before Unadvise, and both steps run under the lock, so a
		  // concurrent Remove of the same handler cannot pick this sink again.
		  m_aEventSinkHelpers.Remove(sink);
		  m_ConnectionPoint.Unadvise(sink.m_dwCookie);}}

		#endregion
	}
}
