/*
 * Exception for scanner failures that carries a Code string alongside its message.
 */
using System;

namespace RenleNor.Scanners
{
    public class ScannerException : ApplicationException
    {
        public string Code { get; set; }
        public ScannerException(string message, string code)
            : base(message)
        {
            Code = code;
        }
    }
}
