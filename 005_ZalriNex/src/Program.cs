using System;
using System.Configuration;
using System.Globalization;
using System.ServiceModel;
using System.Threading;

namespace ZalriNex
{
    /// <summary>
    /// Start of program 2: opens the service (SolrelorService on ISolrelorService) with ServiceHost and
    /// basicHttpBinding at the address of the setting ServiceAddress, and serves until it is stopped.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The code reads and writes dates as the servers it ran on did (Spanish: dd/MM/yyyy, e.g. the update steps' dates).
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("es-ES");
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Uri address = new Uri(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServiceAddress"]);
            using (ServiceHost host = OpenService(address))
            {
                Console.WriteLine("ZalriNex listening on " + address);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public static ServiceHost OpenService(Uri address)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var host = new ServiceHost(typeof(SolrelorService));
            host.AddServiceEndpoint(typeof(ISolrelorService), binding, address);
            host.Open();
            return host;
        }
    }
}
