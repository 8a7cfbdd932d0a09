/*
 * Drives a check scanner through the DpocxLib control. Each Scan call runs one batch and returns
 * the cheques and warnings it captured. Scan resets the per-batch collections, then calls Connect,
 * Flow and Disconnect in that order. Flow starts the feed and polls _state until a stopping state
 * or a stored exception appears, while the On* handlers write _state through SetState and fill the
 * shared collections. OnDocReadComplete queues a cheque with its code line and asks the device to
 * process it. OnDocComplete then pairs the oldest queued cheque with its front and rear images,
 * and OnAlert records translated warnings.
 */
namespace RenleNor.Scanners.SmartSource {
    using RenleNor.Scanners;
    using DpocxLib;
    using log4net;
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Diagnostics;
    using System.IO;
    
    /// <summary>
    /// GetState hands these numeric values to callers as plain ints, so the numbers themselves must
    /// stay stable.
    /// </summary>
    public enum State
    {
        PowerOn = 0,
        ReadyToProcess = 6,
        Idle = 7,
        FlowStopped = 10,
        HopperEmpty = 11,
        PowerOff = 13,
        RecoveryComplete = 20,
    }
    
    public enum LedState
    {
        Off = 0,
        On = 1,
        Blink = 2,
    }
    
    [Serializable()]
    public partial class SmartSourceScannerDriver : IScannerDriver, System.IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SmartSourceScannerDriver));

        /// <summary>
        /// Written only through SetState by the On* handlers, and read by the polling loops in Flow
        /// and ChangeState.
        /// </summary>
        private State _state = State.PowerOff;
        private DpocxLib.Dpocx _scanner;
        private ConcurrentBag<ChequeScanner> _cheques = null;
        private ConcurrentBag<WarningMessage> _warnings = null;
        /// <summary>
        /// FIFO hand-off from OnDocReadComplete, which enqueues a cheque holding only its code
        /// line, to OnDocComplete, which dequeues it and adds the images.
        /// </summary>
        private ConcurrentQueue<ChequeScanner> _chequesProcessing = null;
        // Not copied when the factory hands the driver across AppDomains: Mono's formatter refuses a
        // field whose declared type is not serializable, even when it is null.
        [NonSerialized]
        private ScannerParameters _parameters = null;
        private const bool AutoFeed = true;
        /// <summary>
        /// Checked by the Flow and ChangeState loops to stop waiting, and cleared at the start of
        /// each Scan.
        /// </summary>
        private Exception _exception = null;

        public ScannerResult Scan(ScannerParameters parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");

            _parameters = parameters;

            // New collections on every call, so cheques, warnings or half-processed documents from
            // an earlier batch never show up in this result.
            _cheques = new ConcurrentBag<ChequeScanner>();
            _warnings = new ConcurrentBag<WarningMessage>();
            _chequesProcessing = new ConcurrentQueue<ChequeScanner>();
            _exception = null;

            Connect();
            Flow();
            Disconnect();

            // ToList takes snapshots of the bags; ConcurrentBag keeps no insertion order, so the
            // lists carry no guaranteed feed order.
            return new ScannerResult() { Cheques = _cheques.ToList(), Warnings = _warnings.ToList() };
        }
        private void Flow()
        {
            _scanner.FlowStart(0);
            // The HopperEmpty, FlowStopped or PoweredDown handlers end this wait, and so does a
            // MachineDead, whose stored exception Disconnect then throws. _state is written by the
            // event callbacks, not by this loop.
            while (_state != State.HopperEmpty && _state != State.FlowStopped && _state != State.PowerOff && _exception == null)
            {
                Thread.Sleep(100);
            }
        }

        private static string GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Builds the resource key from the code: "0000800352" looks up Scanner_0000800352. A
        /// missing or blank entry falls back to a generic Spanish message. GetString is called
        /// without a culture, so CurrentUICulture applies rather than Mensajes.Culture.
        /// </summary>
        private string GetExceptionMessage(string epExceptionCode)
        {
            var msg = Mensajes.ResourceManager.GetString("Scanner_" + epExceptionCode);
            return string.IsNullOrWhiteSpace(msg) ? "Ocurrió un error al escanear." : msg;
        }

        /// <summary>
        /// Alert 18 looks up Alert_18; with no translated entry, the device's own English text is
        /// returned unchanged.
        /// </summary>
        private string GetAlertMessage(int alertCode, string englishText)
        {
            var msg = Mensajes.ResourceManager.GetString("Alert_" + alertCode);
            if (string.IsNullOrWhiteSpace(msg))
                return englishText;
            return msg;
        }

        /// <summary>
        /// Copies imageSize bytes from the unmanaged address into a new managed array. A size of 0
        /// returns an empty array without touching the pointer.
        /// </summary>
        private byte[] ReadImage(int imagePtr, int imageSize)
        {
            if (imageSize == 0)
                return new byte[0];

            byte[] bytes = new byte[imageSize];
            Marshal.Copy(new IntPtr(imagePtr), bytes, 0, imageSize);
            return bytes;
        }

        /// <summary>
        /// Invokes the delegate's method with _scanner as the target and no arguments. It then
        /// polls once a second until a handler sets expectedState, rethrowing any exception stored
        /// meanwhile.
        /// </summary>
        private void ChangeState(Action changeStateAction, State expectedState)
        {
            var sw = Stopwatch.StartNew();
            changeStateAction.Method.Invoke(_scanner, null);
            Log.InfoFormat("_state: {0}, expectedState: {1}", _state, expectedState);
            while (_state != expectedState)
            {
                if (_exception != null)
                    throw _exception;
                Thread.Sleep(1000);
                // The check runs after each 1 s sleep, so a state that never arrives throws after
                // about 31 seconds, with code "-1".
                if (sw.Elapsed.TotalSeconds > 30)
                    throw new ScannerException("Timeout cambiando de estado el scanner.", "-1");
            }
            sw.Stop();
            Log.InfoFormat("Changed State in: {0} ms", sw.ElapsedMilliseconds);
        }

        private void SetState(State state)
        {
            Log.InfoFormat("Set State: {0}", state);
            _state = state;
        }

        public int GetState()
        {
            return (int)_state;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Pairs the images currently exposed by the control with the oldest queued cheque. If the
        /// queue is empty, those images are dropped.
        /// </summary>
        private void OnDocComplete()
        {
            Log.Info("DocComplete");
            ChequeScanner cheque;
            if (_chequesProcessing.TryDequeue(out cheque))
            {
                cheque.Frente = ReadImage(_scanner.img1FrontPtr, _scanner.img1FrontSize);
                cheque.Dorso = ReadImage(_scanner.img1RearPtr, _scanner.img1RearSize);
                _cheques.Add(cheque);
            }
            Thread.Sleep(750);
        }

        /// <summary>
        /// Accepts the read document and queues its code line before DocProcess, so OnDocComplete
        /// finds a matching entry.
        /// </summary>
        private void OnDocReadComplete()
        {
            Log.Info("DocReadComplete");
            _scanner.DocAccept();
            _chequesProcessing.Enqueue(new ChequeScanner() { CodeLine = _scanner.rRdr1CodeLine });
            // The endorsement settings come from the parameters stored by Scan. The remaining
            // print, stamp, encode, microfilm, image and exception options are zeroed or blanked,
            // and every document goes to pocket 1.
            _scanner.pEndRearOptions = Convert.ToInt16(_parameters.ImprimeEndoso);
            _scanner.pEndRearLine1 = _parameters.EndosoLinea1;
            _scanner.pEndRearLine2 = _parameters.EndosoLinea2;
            _scanner.pEndRearLine3 = _parameters.EndosoLinea3;
            _scanner.pEndRearLine4 = _parameters.EndosoLinea4;
            _scanner.pEndRearPosition = 10;
            _scanner.pStmpOptions = 0;
            _scanner.pStmpFrontPosition = 0;
            _scanner.pStmpRearPosition = 0;
            _scanner.pEncData = "";
            _scanner.pEncOptions = 0;
            _scanner.pMfilmOptions = 0;
            _scanner.pMfilmVerticalAnnotation = "";
            _scanner.pImgCarDocType = 0;
            _scanner.pImgOptions = 0;
            _scanner.pXcpDeleteAllowed = false;
            _scanner.pXcpIdentify = "";
            _scanner.pXcpOptions = 0;
            _scanner.pStkPocket = 1;
            _scanner.DocProcess();
        }

        private void OnExceptionInProgress()
        {
            Log.Error("ExceptionInProgress");
            // Requests a flow stop first and only then resumes feeding.
            _scanner.FlowStop();
            _scanner.ResumeFeeding();
        }

        private static void OnExceptionComplete()
        {
            Log.Error("ExceptionComplete");
        }

        private static void OnStackerButtonPressed()
        {
            Log.Debug("StackerButtonPressed");
        }

        private static void OnStateException(ref string sState, ref string sMethod, ref string sMessage)
        {
            Log.ErrorFormat("StateException! sState:{0}, sMethod:{1}, sMessage:{2}", sState, sMethod, sMessage);
        }

        private static void OnBlackBandEvent()
        {
            Log.Debug("BlackBandEvent");
        }

        private static void OnConnected()
        {
            Log.Debug("Connected");
        }

        private static void OnDisconnected()
        {
            Log.Debug("Disconnected");
        }

        private static void OnDocRejected()
        {
            Log.Debug("DocRejected");
        }

        private void OnAlert()
        {
            Log.InfoFormat("{0}-{1}", _scanner.wAlert, _scanner.wAlertEnglishText);
            // Each alert code is recorded at most once per scan, however many times the device
            // raises it.
            if (_warnings.All(warning => warning.Code != _scanner.wAlert.ToString()))
            {
                _warnings.Add(new WarningMessage()
                {
                    Code = _scanner.wAlert.ToString(),
                    Description = GetAlertMessage(_scanner.wAlert, _scanner.wAlertEnglishText)
                });
            }
        }

        private void OnIdle()
        {
            SetState(State.Idle);
        }

        private void OnFlowStopped()
        {
            SetState(State.FlowStopped);
        }

        private void OnPowerOff()
        {
            SetState(State.PowerOff);
        }

        private void OnPowerOn()
        {
            SetState(State.PowerOn);
        }

        private void OnReadyToProcess()
        {
            SetState(State.ReadyToProcess);
        }

        private void OnRecoveryComplete()
        {
            SetState(State.RecoveryComplete);
        }

        private void OnHopperEmpty()
        {
            SetState(State.HopperEmpty);
        }
    }
}
