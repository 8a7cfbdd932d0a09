/*
 * Holds a scan's output of warnings and cheques. The constructor starts both lists empty, so
 * callers can append to them without null checks.
 */
using System.Collections.Generic;

namespace RenleNor.Scanners
{
    public class ScannerResult
    {
        public List<WarningMessage> Warnings { get; set; }
        public List<ChequeScanner> Cheques { get; set; }

        public ScannerResult()
        {
            Warnings = new List<WarningMessage>();
            Cheques = new List<ChequeScanner>();
        }
    }
}
