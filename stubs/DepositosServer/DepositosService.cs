// Deposits server stand-in, not the real server, which can't be had here: hosts RenleNor.Scanners'
// IDepositosService over WCF on the address it is given and saves each cheque it receives into a
// folder per deposit: its front and back images, and a line of its fields in cheques.txt. It
// checks no token.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace RenleNor.Scanners.DepositosServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DepositosService : IDepositosService
    {
        private readonly string _folder;

        public DepositosService(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// Usage: RenleNor.Scanners.DepositosServer.exe &lt;address&gt; [folder]; runs until ended.
        /// </summary>
        public static void Main(string[] args)
        {
            var folder = Path.GetFullPath(args.Length > 1 ? args[1] : "depositos");
            Open(args[0], folder);
            Console.WriteLine("Deposits server on {0}, saving into {1}", args[0], folder);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Open(string address, string folder)
        {
            var host = new ServiceHost(new DepositosService(folder));
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            host.AddServiceEndpoint(typeof(IDepositosService), binding, address);
            host.Open();
            return host;
        }

        public void Guardar(Guid depositoId, Guid usuario, string token, ChequeScanner cheque)
        {
            var deposito = Path.Combine(_folder, depositoId.ToString());
            Directory.CreateDirectory(deposito);
            File.WriteAllBytes(Path.Combine(deposito, cheque.Id + ".frente.tif"), cheque.Frente ?? new byte[0]);
            File.WriteAllBytes(Path.Combine(deposito, cheque.Id + ".dorso.tif"), cheque.Dorso ?? new byte[0]);
            File.AppendAllText(Path.Combine(deposito, "cheques.txt"), string.Join(";", cheque.Id, usuario, cheque.CodeLine,
                cheque.Banco, cheque.Sucursal, cheque.CodigoPostal, cheque.Numero, cheque.Cuenta) + Environment.NewLine);
            Console.WriteLine("Saved cheque {0} into deposit {1}", cheque.CodeLine, depositoId);
        }
    }
}
