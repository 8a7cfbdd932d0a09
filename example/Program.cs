/*
 * Runs one scan from the command line. It checks the arguments and builds ScannerParameters from
 * them and from appSettings. It then runs the driver inside the factory's using block, prints the
 * cheques and warnings, and optionally saves them. Exit code 2 means bad usage, 1 a
 * ScannerException and 0 success.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace RenleNor.Scanners.Example
{
    /// <summary>
    /// Does the caller's part: gets the driver named by the arguments (assembly file, type name)
    /// from a ScannerDriverFactory, scans with the parameters of app.config and prints the result.
    /// Given a deposits server's address as third argument, saves each cheque into one new deposit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: RenleNor.Scanners.Example.exe <assembly file> <type name> [deposits address]");
                return 2;
            }

            var settings = ConfigurationManager.AppSettings;
            var parameters = new ScannerParameters
            {
                ScannerAssembly = args[0],
                ScannerDriver = args[1],
                Usuario = Guid.Parse(settings["Usuario"]),
                Token = settings["Token"],
                ImprimeEndoso = bool.Parse(settings["ImprimeEndoso"]),
                EndosoLinea1 = settings["EndosoLinea1"],
                EndosoLinea2 = settings["EndosoLinea2"],
                EndosoLinea3 = settings["EndosoLinea3"],
                EndosoLinea4 = settings["EndosoLinea4"]
            };

            using (var factory = new ScannerDriverFactory())
            {
                ScannerResult result;
                try
                {
                    // Only a ScannerException becomes exit code 1; any other exception leaves Main
                    // uncaught.
                    result = factory.Get(parameters.ScannerAssembly, parameters.ScannerDriver).Scan(parameters);
                }
                catch (ScannerException e)
                {
                    Console.WriteLine("ScannerException {0}: {1}", e.Code, e.Message);
                    return 1;
                }

                foreach (var cheque in result.Cheques)
                {
                    // Both images must be set: a null Frente or Dorso throws here.
                    Console.WriteLine("{0} Banco={1} Sucursal={2} CodigoPostal={3} Numero={4} Cuenta={5} Frente={6} bytes Dorso={7} bytes",
                        cheque.CodeLine, cheque.Banco, cheque.Sucursal, cheque.CodigoPostal, cheque.Numero, cheque.Cuenta,
                        cheque.Frente.Length, cheque.Dorso.Length);
                }
                foreach (var warning in result.Warnings)
                {
                    Console.WriteLine("Warning {0}: {1}", warning.Code, warning.Description);
                }
                if (args.Length > 2)
                {
                    Guardar(args[2], parameters, result);
                }
            }
            return 0;
        }

        private static void Guardar(string address, ScannerParameters parameters, ScannerResult result)
        {
            // One deposit ID serves the whole run, so every cheque of this scan goes into the same
            // deposit and each run makes a new one.
            var depositoId = Guid.NewGuid();
            using (var channels = new ChannelFactory<IDepositosService>(new BasicHttpBinding(), address))
            {
                var depositos = channels.CreateChannel();
                foreach (var cheque in result.Cheques)
                {
                    // There is one call per cheque: if a call throws, the cheques before it stay
                    // saved, the rest are not sent, and the exception leaves Main.
                    depositos.Guardar(depositoId, parameters.Usuario, parameters.Token, cheque);
                    Console.WriteLine("Saved {0} into deposit {1}", cheque.CodeLine, depositoId);
                }
            }
        }
    }
}
