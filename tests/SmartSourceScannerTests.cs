/*
 * Drives the SmartSource driver through a hopper file. Each test writes lines to hopper.txt,
 * points the DPOCX_HOPPER environment variable at it and scans. A doc line names a front image, a
 * rear image and a code line. An alert line gives a code and English text, and a dead line gives a
 * code that ends the scan with an error. Each test gets its own temp folder and factory, removed
 * in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RenleNor.Scanners.SmartSource;
using Xunit;

namespace RenleNor.Scanners.Tests
{
    /// <summary>
    /// Scans through the device stand-in, fed by a hopper file each test writes.
    /// </summary>
    public class SmartSourceScannerTests : IDisposable
    {
        private const string DriverType = "RenleNor.Scanners.SmartSource.SmartSourceScannerDriver";
        private static readonly string Assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenleNor.Scanners.SmartSource.dll");
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// The factory caches the loaded driver, so later Get calls in the same test return the
        /// driver that already scanned.
        /// </summary>
        private readonly ScannerDriverFactory _factory = new ScannerDriverFactory();

        public SmartSourceScannerTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            _factory.Dispose();
            Directory.Delete(_folder, true);
        }

        private ScannerResult Scan(params string[] hopper)
        {
            File.WriteAllLines(Path.Combine(_folder, "hopper.txt"), hopper);
            // The variable is set for the whole process, so a scan reads whichever hopper path was
            // set last.
            Environment.SetEnvironmentVariable("DPOCX_HOPPER", Path.Combine(_folder, "hopper.txt"));
            // Every scan here asks for an endorsement with the single line Depositado.
            return _factory.Get(Assembly, DriverType).Scan(new ScannerParameters { ImprimeEndoso = true, EndosoLinea1 = "Depositado" });
        }

        [Fact]
        public void ScanTakesEachDocumentsCodeLineAndImages()
        {
            File.WriteAllBytes(Path.Combine(_folder, "f1.tif"), new byte[] { 1, 2, 0, 3 });
            File.WriteAllBytes(Path.Combine(_folder, "r1.tif"), new byte[] { 4, 5 });
            File.WriteAllBytes(Path.Combine(_folder, "f2.tif"), new byte[] { 6 });
            File.WriteAllBytes(Path.Combine(_folder, "r2.tif"), new byte[] { 7, 8, 9 });

            var result = Scan("doc f1.tif r1.tif c00712310010000004200012345678e", "doc f2.tif r2.tif c28505950001234567898765432101e");
            var cheques = result.Cheques.OrderBy(c => c.Banco).ToList();

            Assert.Equal(2, cheques.Count);
            Assert.Empty(result.Warnings);
            Assert.Equal(new int?[] { 7, 285 }, cheques.Select(c => c.Banco));
            Assert.Equal(98765432101L, cheques[1].Cuenta);
            Assert.Equal(new byte[] { 1, 2, 0, 3 }, cheques[0].Frente);
            Assert.Equal(new byte[] { 4, 5 }, cheques[0].Dorso);
            Assert.Equal(new byte[] { 6 }, cheques[1].Frente);
            Assert.Equal(new byte[] { 7, 8, 9 }, cheques[1].Dorso);
            Assert.Equal((int)State.PowerOff, _factory.Get(Assembly, DriverType).GetState());
        }

        [Fact]
        public void AlertsGiveOneWarningPerCodeWithMensajesOrTheEnglishText()
        {
            // The two code 18 alerts collapse into one warning. Code 18 takes its description from
            // the message table rather than the hopper text, while code 7 keeps its English text.
            var warnings = Scan("alert 18 Start Check timeout", "alert 18 Start Check timeout", "alert 7 Hopper almost empty").Warnings.OrderBy(w => w.Code).ToList();

            Assert.Equal(2, warnings.Count);
            Assert.Equal("18", warnings[0].Code);
            Assert.Equal("Start Check Track Base Line timeout error - reference code <REF_CODE>", warnings[0].Description);
            Assert.Equal("7", warnings[1].Code);
            Assert.Equal("Hopper almost empty", warnings[1].Description);
        }

        [Theory]
        [InlineData("0000800352", "Atascamiento de MICR")]
        [InlineData("0000000001", "Ocurrió un error al escanear.")]
        public void ADeadMachineEndsTheScanWithItsMessageAndCode(string code, string message)
        {
            // The scan runs on a task with a 20-second limit, so a scan that never returns fails
            // the test instead of hanging it. The task's exception arrives wrapped in an
            // AggregateException, hence InnerException.
            var scan = Task.Run(() => Scan("dead " + code));

            Assert.True(Task.WaitAny(new Task[] { scan }, 20000) == 0, "The scan never ended.");
            var e = Assert.IsType<ScannerException>(scan.Exception.InnerException);

            Assert.Equal(message, e.Message);
            Assert.Equal(code, e.Code);
        }

        [Fact]
        public void NullParametersThrow()
        {
            Assert.Throws<ArgumentNullException>(() => _factory.Get(Assembly, DriverType).Scan(null));
        }
    }
}
