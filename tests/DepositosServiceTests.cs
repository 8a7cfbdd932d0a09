/*
 * Hosts DepositosService over HTTP and calls Guardar through a WCF channel. It then checks the
 * files the call leaves: both images in the deposit's own folder and one semicolon-separated line
 * in cheques.txt.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using RenleNor.Scanners.DepositosServer;
using Xunit;

namespace RenleNor.Scanners.Tests
{
    public class DepositosServiceTests
    {
        [Fact]
        public void GuardarSavesTheChequeWithItsCodeLineAndImagesIntoItsDeposit()
        {
            // Binding port 0 makes the OS pick a free port; the listener is stopped at once so the
            // service can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/depositos";
            listener.Stop();
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var cheque = new ChequeScanner { CodeLine = "c00712310010000004200012345678e", Frente = new byte[] { 1, 0, 2 }, Dorso = new byte[] { 3 } };
            var deposito = Guid.NewGuid();
            var usuario = Guid.NewGuid();

            // The host and the channel factory are both closed before the files are read back.
            using (DepositosService.Open(address, folder))
            using (var channels = new ChannelFactory<IDepositosService>(new BasicHttpBinding(), address))
            {
                channels.CreateChannel().Guardar(deposito, usuario, "token", cheque);
            }

            var saved = Path.Combine(folder, deposito.ToString());
            // Image files are named by the cheque's Id, and the comparison is byte for byte,
            // including the zero byte in the front image.
            Assert.Equal(new byte[] { 1, 0, 2 }, File.ReadAllBytes(Path.Combine(saved, cheque.Id + ".frente.tif")));
            Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(saved, cheque.Id + ".dorso.tif")));
            // The line holds the cheque's Id, the user, the raw code line and the five parsed
            // fields, and ends in a newline.
            Assert.Equal(string.Join(";", cheque.Id, usuario, "c00712310010000004200012345678e", 7, 123, 1001, 42, 12345678) + Environment.NewLine,
                File.ReadAllText(Path.Combine(saved, "cheques.txt")));
            Directory.Delete(folder, true);
        }
    }
}
