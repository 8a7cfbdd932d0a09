/*
 * Plain settable values with no logic: scanner assembly and driver names, a user Guid and token,
 * four EndosoLinea strings and the ImprimeEndoso flag.
 */
using System;

namespace RenleNor.Scanners
{
    public class ScannerParameters
    {
        public string ScannerAssembly { get; set; }
        public string ScannerDriver { get; set; }
        public Guid Usuario { get; set; }
        public string Token { get; set; }
        public string EndosoLinea1 { get; set; }
        public string EndosoLinea2 { get; set; }
        public string EndosoLinea3 { get; set; }
        public string EndosoLinea4 { get; set; }
        public bool ImprimeEndoso { get; set; }
    }
}
