/*
 * Builds a scan result from TIFF images embedded in the assembly. Each embedded front image whose
 * resource name starts with the "Images.fr" prefix is paired with the "Images.br" back image of
 * the same name. Both images are read into byte arrays and added as a cheque, with a code line
 * taken from the name. A pair is skipped if either stream is missing.
 */
using System.Linq;
namespace RenleNor.Scanners.DummyScanner
{
    using System;
    using System.IO;


    [Serializable]
    public class Driver : IScannerDriver, IDisposable
    {
        public ScannerResult Scan(ScannerParameters parameters)
        {
            var retorno = new ScannerResult();

            // Only front images are enumerated. Each back image is found by rewriting the front
            // name's prefix.
            var files = GetType().Assembly
                .GetManifestResourceNames()
                .Where(n => n.EndsWith(".tif") && n.StartsWith("RenleNor.Scanners.DummyScanner.Images.fr"));

            foreach (var file in files)
            {
                using (var stream = GetType().Assembly.GetManifestResourceStream(file))
                {
                    if (stream == null)
                        continue;

                    using (var streamBack = GetType().Assembly.GetManifestResourceStream(file.Replace("RenleNor.Scanners.DummyScanner.Images.fr", "RenleNor.Scanners.DummyScanner.Images.br")))
                    {
                        if (streamBack == null)
                            continue;

                        // The code line wraps the text between the prefix and the extension in "c"
                        // and "e", so "...Images.fr001.tif" gives "c001e".
                        retorno.Cheques.Add(new ChequeScanner
                        {
                            Dorso = Read(streamBack),
                            Frente = Read(stream),
                            CodeLine = "c" + file.Replace("RenleNor.Scanners.DummyScanner.Images.fr", string.Empty).Replace(".tif", string.Empty) + "e"
                        });
                    }
                }
            }

            return retorno;
        }

        public int GetState()
        {
            // Returns a fixed -1 whether or not any scan has run.
            return -1;
        }

        public void Dispose()
        {
        }

        private byte[] Read(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                // Copies from the stream's current position to its end. The caller's using block
                // disposes the source stream.
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
