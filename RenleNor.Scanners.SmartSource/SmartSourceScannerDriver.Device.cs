/*
 * Manages the scanner control's lifetime for the driver. Connect creates the control, subscribes
 * the driver's handlers, then passes PowerUp and GoReadyToProcess to ChangeState, each with a
 * State value. Disconnect works in the opposite order: it sends its commands first and
 * unsubscribes afterwards. OnMachineDead only records the failure in _exception.
 */
namespace RenleNor.Scanners.SmartSource {
    using DpocxLib;

    public partial class SmartSourceScannerDriver
    {
        /// <summary>
        /// Creates the control, hooks the handlers to its events and brings the device to
        /// ReadyToProcess.
        /// </summary>
        private void Connect()
        {
            // Each += below needs a matching -= in Disconnect: every subscription advises a sink
            // of its own on the control, and a sink whose -= is left out stays advised.
            _scanner = new DpocxClass();
            _scanner.PoweredUp += OnPowerOn;
            _scanner.PoweredDown += OnPowerOff;
            _scanner.Warning += OnAlert;
            _scanner.ReadyToProcess += OnReadyToProcess;
            _scanner.Idle += OnIdle;
            _scanner.FlowStopped += OnFlowStopped;
            _scanner.HopperEmpty += OnHopperEmpty;
            _scanner.RecoveryComplete += OnRecoveryComplete;
            _scanner.DocReadComplete += OnDocReadComplete;
            _scanner.DocComplete += OnDocComplete;
            _scanner.ExceptionInProgress += OnExceptionInProgress;
            _scanner.ExceptionComplete += OnExceptionComplete;
            _scanner.StackerButtonPressed += OnStackerButtonPressed;
            _scanner.StateException += OnStateException;
            _scanner.BlackBandEvent += OnBlackBandEvent;
            _scanner.Connected += OnConnected;
            _scanner.Disconnected += OnDisconnected;
            _scanner.DocRejected += OnDocRejected;
            _scanner.MachineDead += OnMachineDead;
            // Handlers are hooked before the first command, so events raised for PowerUp already
            // find them.
            ChangeState(_scanner.PowerUp, State.PowerOn);
            ChangeState(_scanner.GoReadyToProcess, State.ReadyToProcess);
        }

        /// <summary>
        /// Brings the device down, unhooks the handlers and lets the control go.
        /// </summary>
        private void Disconnect()
        {
            // Commands go before unhooking, so the Idle and PoweredDown events still reach the
            // handlers.
            ChangeState(_scanner.GoIdle, State.Idle);
            ChangeState(_scanner.PowerDown, State.PowerOff);
            _scanner.PoweredUp -= OnPowerOn;
            _scanner.PoweredDown -= OnPowerOff;
            _scanner.Warning -= OnAlert;
            _scanner.ReadyToProcess -= OnReadyToProcess;
            _scanner.Idle -= OnIdle;
            _scanner.FlowStopped -= OnFlowStopped;
            _scanner.HopperEmpty -= OnHopperEmpty;
            _scanner.RecoveryComplete -= OnRecoveryComplete;
            _scanner.DocReadComplete -= OnDocReadComplete;
            _scanner.DocComplete -= OnDocComplete;
            _scanner.ExceptionInProgress -= OnExceptionInProgress;
            _scanner.ExceptionComplete -= OnExceptionComplete;
            _scanner.StackerButtonPressed -= OnStackerButtonPressed;
            _scanner.StateException -= OnStateException;
            _scanner.BlackBandEvent -= OnBlackBandEvent;
            _scanner.Connected -= OnConnected;
            _scanner.Disconnected -= OnDisconnected;
            _scanner.DocRejected -= OnDocRejected;
            _scanner.MachineDead -= OnMachineDead;
            // From here on, Connect must run again before anything uses _scanner.
            _scanner = null;
        }

        /// <summary>
        /// The event carries nothing: the code is read from the control, and ChangeState throws
        /// the stored exception.
        /// </summary>
        private void OnMachineDead()
        {
            var code = _scanner.epExceptionCode;
            Log.ErrorFormat("MachineDead: {0}", code);
            // The exception is kept rather than thrown inside the control's event. The same code
            // supplies both the message, through GetExceptionMessage, and the exception's code.
            _exception = new ScannerException(GetExceptionMessage(code), code);
        }
    }
}
