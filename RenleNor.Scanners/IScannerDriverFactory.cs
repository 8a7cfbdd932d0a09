/*
 * Disposable factory that returns a scanner driver for an assembly path and type name.
 */
using System;

namespace RenleNor.Scanners
{
    public interface IScannerDriverFactory : IDisposable
    {
        IScannerDriver Get(string assembly, string driver);
    }
}
