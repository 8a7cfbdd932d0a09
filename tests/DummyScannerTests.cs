/*
 * Loads the DummyScanner driver by assembly path and type name through ScannerDriverFactory. It
 * checks that the factory hands back one cached instance per pair, and that a scan yields two
 * sample cheques with their parsed fields and with images read from files named after each code
 * line.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace RenleNor.Scanners.Tests
{
    public class DummyScannerTests
    {
        private const string DriverType = "RenleNor.Scanners.DummyScanner.Driver";
        /// <summary>
        /// The driver assembly is expected beside the test binaries.
        /// </summary>
        private static readonly string Assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenleNor.Scanners.DummyScanner.dll");

        [Fact]
        public void FactoryLoadsTheDriverOnceForTheSamePair()
        {
            using (var factory = new ScannerDriverFactory())
            {
                var driver = factory.Get(Assembly, DriverType);

                Assert.Equal("RenleNor.Scanners.DummyScanner.Driver", driver.GetType().FullName);
                Assert.Same(driver, factory.Get(Assembly, DriverType));
            }
        }

        [Fact]
        public void ScanReturnsEachSampleWithItsImagesAndFields()
        {
            using (var factory = new ScannerDriverFactory())
            {
                var driver = factory.Get(Assembly, DriverType);
                // Sorting by Banco gives a fixed order, 7 then 285, for the index checks below.
                var cheques = driver.Scan(new ScannerParameters()).Cheques.OrderBy(c => c.Banco).ToList();

                Assert.Equal(-1, driver.GetState());
                Assert.Equal(2, cheques.Count);
                Assert.Equal("c00712310010000004200012345678e", cheques[0].CodeLine);
                Assert.Equal(285, cheques[1].Banco);
                Assert.Equal(59, cheques[1].Sucursal);
                Assert.Equal(5000, cheques[1].CodigoPostal);
                Assert.Equal(12345678L, cheques[1].Numero);
                Assert.Equal(98765432101L, cheques[1].Cuenta);
                foreach (var cheque in cheques)
                {
                    // Characters 1 to 29 drop the leading c and trailing e, so the first cheque's
                    // images are fr00712310010000004200012345678.tif and
                    // br00712310010000004200012345678.tif in the Images folder.
                    var body = cheque.CodeLine.Substring(1, 29);
                    Assert.Equal(Image("fr" + body), cheque.Frente);
                    Assert.Equal(Image("br" + body), cheque.Dorso);
                }
            }
        }

        private static byte[] Image(string name)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", name + ".tif"));
        }
    }
}
