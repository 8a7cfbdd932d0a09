namespace DpocxLib{
	/// <summary>
	/// The control as its host sees it: the commands of IDPCommonAPI, the properties read after
	/// each event (img1 images, rRdr1 code line, wAlert warning, ep exception code) and set before
	/// DocProcess (the p options), and the events of _DDpocxEvents that reach a handler through
	/// _DDpocxEvents_EventProvider. The image pointers are 32-bit addresses in the control's memory.
	/// </summary>
	public interface Dpocx : global::DpocxLib.IDPCommonAPI
	{
		#region Properties
		int img1FrontPtr { get; }
		int img1FrontSize { get; }
		int img1RearPtr { get; }
		int img1RearSize { get; }
		string rRdr1CodeLine { get; }
		short pEndRearOptions { get; set; }
		string pEndRearLine1 { get; set; }
		string pEndRearLine2 { get; set; }
		string pEndRearLine3 { get; set; }
		string pEndRearLine4 { get; set; }
		short pEndRearPosition { get; set; }
		short pStmpOptions { get; set; }
		short pStmpFrontPosition { get; set; }
		short pStmpRearPosition { get; set; }
		string pEncData { get; set; }
		short pEncOptions { get; set; }
		short pMfilmOptions { get; set; }
		string pMfilmVerticalAnnotation { get; set; }
		short pImgCarDocType { get; set; }
		short pImgOptions { get; set; }
		bool pXcpDeleteAllowed { get; set; }
		string pXcpIdentify { get; set; }
		short pXcpOptions { get; set; }
		short pStkPocket { get; set; }
		int wAlert { get; }
		string wAlertEnglishText { get; }
		string epExceptionCode { get; }

		#endregion
		#region Events
		event global::DpocxLib._DDpocxEvents_PoweredUpEventHandler PoweredUp;
		event global::DpocxLib._DDpocxEvents_PoweredDownEventHandler PoweredDown;
		event global::DpocxLib._DDpocxEvents_WarningEventHandler Warning;
		event global::DpocxLib._DDpocxEvents_ReadyToProcessEventHandler ReadyToProcess;
		event global::DpocxLib._DDpocxEvents_IdleEventHandler Idle;
		event global::DpocxLib._DDpocxEvents_FlowStoppedEventHandler FlowStopped;
		event global::DpocxLib._DDpocxEvents_HopperEmptyEventHandler HopperEmpty;
		event global::DpocxLib._DDpocxEvents_RecoveryCompleteEventHandler RecoveryComplete;
		event global::DpocxLib._DDpocxEvents_DocReadCompleteEventHandler DocReadComplete;
		event global::DpocxLib._DDpocxEvents_DocCompleteEventHandler DocComplete;
		event global::DpocxLib._DDpocxEvents_ExceptionInProgressEventHandler ExceptionInProgress;
		event global::DpocxLib._DDpocxEvents_ExceptionCompleteEventHandler ExceptionComplete;
		event global::DpocxLib._DDpocxEvents_StackerButtonPressedEventHandler StackerButtonPressed;
		event global::DpocxLib._DDpocxEvents_StateExceptionEventHandler StateException;
		event global::DpocxLib._DDpocxEvents_BlackBandEventEventHandler BlackBandEvent;
		event global::DpocxLib._DDpocxEvents_ConnectedEventHandler Connected;
		event global::DpocxLib._DDpocxEvents_DisconnectedEventHandler Disconnected;
		event global::DpocxLib._DDpocxEvents_DocRejectedEventHandler DocRejected;
		event global::DpocxLib._DDpocxEvents_MachineDeadEventHandler MachineDead;

		#endregion
	}
}
