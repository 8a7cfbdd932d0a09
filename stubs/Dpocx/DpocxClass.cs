// Device stand-in, not the real control: the cheque scanner and its ActiveX control exist only as
// Windows hardware and COM, so this plain class plays the control behind DpocxLib.Dpocx and is built
// into DpocxLib in its place. Written from the driver's calls and the interop comments alone.
// Its hopper is the text file named by the DPOCX_HOPPER environment variable, read at each
// FlowStart; image paths are relative to that file. One document or event a line:
//   doc <front image> <rear image> <code line>   DocReadComplete, then DocComplete after DocProcess
//   alert <code> <English text>                  Warning with wAlert and wAlertEnglishText
//   dead <exception code>                        MachineDead; no further answers
namespace DpocxLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class DpocxClass : Dpocx, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _DDpocxEvents> _sinks = new Dictionary<int, _DDpocxEvents>();
        private readonly _DDpocxEvents_EventProvider _events;
        private readonly List<KeyValuePair<IntPtr, int>> _images = new List<KeyValuePair<IntPtr, int>>();
        private int _lastCookie;
        private bool _dead;
        private bool _stopped;
        private bool _process;

        public DpocxClass()
        {
            _events = new _DDpocxEvents_EventProvider(this);
        }

        public int img1FrontPtr { get; private set; }
        public int img1FrontSize { get; private set; }
        public int img1RearPtr { get; private set; }
        public int img1RearSize { get; private set; }
        public string rRdr1CodeLine { get; private set; }
        public short pEndRearOptions { get; set; }
        public string pEndRearLine1 { get; set; }
        public string pEndRearLine2 { get; set; }
        public string pEndRearLine3 { get; set; }
        public string pEndRearLine4 { get; set; }
        public short pEndRearPosition { get; set; }
        public short pStmpOptions { get; set; }
        public short pStmpFrontPosition { get; set; }
        public short pStmpRearPosition { get; set; }
        public string pEncData { get; set; }
        public short pEncOptions { get; set; }
        public short pMfilmOptions { get; set; }
        public string pMfilmVerticalAnnotation { get; set; }
        public short pImgCarDocType { get; set; }
        public short pImgOptions { get; set; }
        public bool pXcpDeleteAllowed { get; set; }
        public string pXcpIdentify { get; set; }
        public short pXcpOptions { get; set; }
        public short pStkPocket { get; set; }
        public int wAlert { get; private set; }
        public string wAlertEnglishText { get; private set; }
        public string epExceptionCode { get; private set; }

        // What the runtime does for a COM object's events: the provider advises a sink per handler.
        public event _DDpocxEvents_PoweredUpEventHandler PoweredUp { add { _events.Add(s => s.m_PoweredUpDelegate = value); } remove { _events.Remove(s => s.m_PoweredUpDelegate, value); } }
        public event _DDpocxEvents_PoweredDownEventHandler PoweredDown { add { _events.Add(s => s.m_PoweredDownDelegate = value); } remove { _events.Remove(s => s.m_PoweredDownDelegate, value); } }
        public event _DDpocxEvents_WarningEventHandler Warning { add { _events.Add(s => s.m_WarningDelegate = value); } remove { _events.Remove(s => s.m_WarningDelegate, value); } }
        public event _DDpocxEvents_ReadyToProcessEventHandler ReadyToProcess { add { _events.Add(s => s.m_ReadyToProcessDelegate = value); } remove { _events.Remove(s => s.m_ReadyToProcessDelegate, value); } }
        public event _DDpocxEvents_IdleEventHandler Idle { add { _events.Add(s => s.m_IdleDelegate = value); } remove { _events.Remove(s => s.m_IdleDelegate, value); } }
        public event _DDpocxEvents_FlowStoppedEventHandler FlowStopped { add { _events.Add(s => s.m_FlowStoppedDelegate = value); } remove { _events.Remove(s => s.m_FlowStoppedDelegate, value); } }
        public event _DDpocxEvents_HopperEmptyEventHandler HopperEmpty { add { _events.Add(s => s.m_HopperEmptyDelegate = value); } remove { _events.Remove(s => s.m_HopperEmptyDelegate, value); } }
        public event _DDpocxEvents_RecoveryCompleteEventHandler RecoveryComplete { add { _events.Add(s => s.m_RecoveryCompleteDelegate = value); } remove { _events.Remove(s => s.m_RecoveryCompleteDelegate, value); } }
        public event _DDpocxEvents_DocReadCompleteEventHandler DocReadComplete { add { _events.Add(s => s.m_DocReadCompleteDelegate = value); } remove { _events.Remove(s => s.m_DocReadCompleteDelegate, value); } }
        public event _DDpocxEvents_DocCompleteEventHandler DocComplete { add { _events.Add(s => s.m_DocCompleteDelegate = value); } remove { _events.Remove(s => s.m_DocCompleteDelegate, value); } }
        public event _DDpocxEvents_ExceptionInProgressEventHandler ExceptionInProgress { add { _events.Add(s => s.m_ExceptionInProgressDelegate = value); } remove { _events.Remove(s => s.m_ExceptionInProgressDelegate, value); } }
        public event _DDpocxEvents_ExceptionCompleteEventHandler ExceptionComplete { add { _events.Add(s => s.m_ExceptionCompleteDelegate = value); } remove { _events.Remove(s => s.m_ExceptionCompleteDelegate, value); } }
        public event _DDpocxEvents_StackerButtonPressedEventHandler StackerButtonPressed { add { _events.Add(s => s.m_StackerButtonPressedDelegate = value); } remove { _events.Remove(s => s.m_StackerButtonPressedDelegate, value); } }
        public event _DDpocxEvents_StateExceptionEventHandler StateException { add { _events.Add(s => s.m_StateExceptionDelegate = value); } remove { _events.Remove(s => s.m_StateExceptionDelegate, value); } }
        public event _DDpocxEvents_BlackBandEventEventHandler BlackBandEvent { add { _events.Add(s => s.m_BlackBandEventDelegate = value); } remove { _events.Remove(s => s.m_BlackBandEventDelegate, value); } }
        public event _DDpocxEvents_ConnectedEventHandler Connected { add { _events.Add(s => s.m_ConnectedDelegate = value); } remove { _events.Remove(s => s.m_ConnectedDelegate, value); } }
        public event _DDpocxEvents_DisconnectedEventHandler Disconnected { add { _events.Add(s => s.m_DisconnectedDelegate = value); } remove { _events.Remove(s => s.m_DisconnectedDelegate, value); } }
        public event _DDpocxEvents_DocRejectedEventHandler DocRejected { add { _events.Add(s => s.m_DocRejectedDelegate = value); } remove { _events.Remove(s => s.m_DocRejectedDelegate, value); } }
        public event _DDpocxEvents_MachineDeadEventHandler MachineDead { add { _events.Add(s => s.m_MachineDeadDelegate = value); } remove { _events.Remove(s => s.m_MachineDeadDelegate, value); } }

        public void PowerUp() { Raise(s => s.PoweringUp(), s => s.PoweredUp()); }
        public void GoReadyToProcess() { Raise(s => s.ReadyToProcess()); }
        public void GoIdle() { Raise(s => s.Idle()); }
        public void PowerDown() { FreeImages(); Raise(s => s.PoweredDown()); }
        public void Recover() { Raise(s => s.RecoveryComplete()); }
        public void DocAccept() { }
        public void ResumeFeeding() { }
        public void DocProcess() { _process = true; }

        public void FlowStop()
        {
            _stopped = true;
            Raise(s => s.FlowStopped());
        }

        public void FlowStart(short FlowMode)
        {
            if (_dead)
                return;
            _stopped = false;
            var hopper = Environment.GetEnvironmentVariable("DPOCX_HOPPER");
            var folder = Path.GetDirectoryName(Path.GetFullPath(hopper));
            foreach (var line in File.ReadAllLines(hopper).Where(l => l.Trim().Length > 0))
            {
                if (_dead || _stopped)
                    return;
                var kind = line.Split(' ')[0];
                var word = line.Split(new[] { ' ' }, kind == "doc" ? 4 : 3);
                if (kind == "doc")
                    Feed(word[3], Path.Combine(folder, word[1]), Path.Combine(folder, word[2]));
                else if (kind == "alert")
                {
                    wAlert = int.Parse(word[1]);
                    wAlertEnglishText = word.Length > 2 ? word[2] : "";
                    Raise(s => s.Warning());
                }
                else if (kind == "dead")
                {
                    epExceptionCode = word[1];
                    Raise(s => s.MachineDead());
                    _dead = true;
                }
                else
                    throw new InvalidDataException("Unknown hopper line: " + line);
            }
            Raise(s => s.HopperEmpty());
        }

        private void Feed(string codeLine, string front, string rear)
        {
            rRdr1CodeLine = codeLine;
            _process = false;
            Raise(s => s.DocReadComplete());
            if (!_process || _dead)
                return;
            FreeImages();
            var bytes = File.ReadAllBytes(front);
            img1FrontPtr = Place(bytes);
            img1FrontSize = bytes.Length;
            bytes = File.ReadAllBytes(rear);
            img1RearPtr = Place(bytes);
            img1RearSize = bytes.Length;
            if (pEndRearOptions != 0)
                Console.WriteLine("Endorsed {0}: {1} | {2} | {3} | {4}", codeLine, pEndRearLine1, pEndRearLine2, pEndRearLine3, pEndRearLine4);
            Raise(s => s.DocComplete());
        }

        /// <summary>
        /// A dead machine answers nothing.
        /// </summary>
        private void Raise(params Action<_DDpocxEvents>[] events)
        {
            foreach (var raise in events)
                foreach (var sink in _sinks.Values.ToList())
                    if (!_dead)
                        raise(sink);
        }

        [DllImport("libc")]
        private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [DllImport("libc")]
        private static extern int munmap(IntPtr addr, UIntPtr length);

        /// <summary>
        /// The real control is 32-bit: an image is handed as an address below 2 GiB, so its bytes
        /// are mapped at a low address hint (PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS).
        /// </summary>
        private int Place(byte[] bytes)
        {
            var size = Math.Max(bytes.Length, 1);
            for (long hint = 0x10000000; hint < int.MaxValue; hint += 0x10000000)
            {
                var address = mmap(new IntPtr(hint), new UIntPtr((uint)size), 3, 0x22, -1, IntPtr.Zero);
                if (address.ToInt64() == -1)
                    break;
                if (address.ToInt64() + size > int.MaxValue)
                {
                    munmap(address, new UIntPtr((uint)size));
                    continue;
                }
                Marshal.Copy(bytes, 0, address, bytes.Length);
                _images.Add(new KeyValuePair<IntPtr, int>(address, size));
                return (int)address.ToInt64();
            }
            throw new OutOfMemoryException("No memory below 2 GiB for an image.");
        }

        private void FreeImages()
        {
            foreach (var image in _images)
                munmap(image.Key, new UIntPtr((uint)image.Value));
            _images.Clear();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DDpocxEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        /// <summary>
        /// A sink that does not implement _DDpocxEvents fails the cast here with
        /// InvalidCastException, whereas a COM connection point refuses it with an error HRESULT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++_lastCookie;
            _sinks.Add(pdwCookie, (_DDpocxEvents)pUnkSink);
        }

        /// <summary>
        /// A cookie that is not in the dictionary is ignored here, whereas a COM connection point
        /// reports an error for a cookie it does not hold.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            _sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        /// <summary>
        /// This method and the next throw here, whereas a COM connection point answers them with
        /// the IID of its interface and with its container.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        public void ImageEndOfFile() { throw new NotSupportedException(); }
        public void DocReject() { throw new NotSupportedException(); }
        public void MFilmSlew() { throw new NotSupportedException(); }
        public void MFilmGetLength() { throw new NotSupportedException(); }
        public void MFilmHorizontalAnnotate() { throw new NotSupportedException(); }
        public void MFilmVerticalAnnotate() { throw new NotSupportedException(); }
        public void MTREnter() { throw new NotSupportedException(); }
        public void MTRExit() { throw new NotSupportedException(); }
        public void MTRCommand() { throw new NotSupportedException(); }
        public void CLICapture(ref string CLIPath1, ref string CLIPath2) { throw new NotSupportedException(); }
        public void MergeFeed(short MergeCount) { throw new NotSupportedException(); }
        public void PrintLine(ref string PrintLineData) { throw new NotSupportedException(); }
        public int ReadNVM(int NVMOffset) { throw new NotSupportedException(); }
        public void WriteNVM(int NVMOffset, int NVMData) { throw new NotSupportedException(); }
        public void MakeReadyToFlow() { throw new NotSupportedException(); }
        public void MakeReadyToFlowTerminate() { throw new NotSupportedException(); }
        public void StkResetPockets(short LogicalPocketNumber) { throw new NotSupportedException(); }
        public void DisplayLine() { throw new NotSupportedException(); }
        public void ReadStart() { throw new NotSupportedException(); }
        public void ExceptStart() { throw new NotSupportedException(); }
        public void PlaySound() { throw new NotSupportedException(); }
        public void SetLED() { throw new NotSupportedException(); }
        public void DocChangePocket() { throw new NotSupportedException(); }
        public void DocChangeEncode() { throw new NotSupportedException(); }
        public void MTRCommandBinary(object mtrPacket) { throw new NotSupportedException(); }
        public void AboutBox() { throw new NotSupportedException(); }
    }
}
