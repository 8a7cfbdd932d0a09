/*
 * Disposable scanner driver that runs a scan from the given parameters and reports an integer
 * state.
 */
using System;

namespace RenleNor.Scanners
{
    public interface IScannerDriver : IDisposable
    {
        ScannerResult Scan(ScannerParameters parameters);
        int GetState();
    }
}
