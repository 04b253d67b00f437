// Replacement of the EldeDex certificate authority service: hosts EldedexService over basicHttpBinding.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using AlneDex.EldeDex.Client;

namespace AlneDex.EldeDex.Service
{
    /// <summary>
    /// Starts the replacement of the EldeDex service and keeps it running until the process is stopped
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Opens the service, prints its address and runs until stopped (Ctrl+C)
        /// </summary>
        public static void Main()
        {
            ServiceHost host = Open();
            Console.WriteLine("EldeDex service replacement listening at " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens a new service, with its own CA and state, at the address of the calling program's
        /// appSettings key EldedexServiceAddress (default http://127.0.0.1:8733/EldedexService)
        /// </summary>
        /// <returns>The opened host; closing it stops the service</returns>
        public static ServiceHost Open()
        {
            string address = ConfigurationManager.AppSettings["EldedexServiceAddress"] ?? "http://127.0.0.1:8733/EldedexService";
            ServiceHost host = new ServiceHost(new EldedexService());

            host.AddServiceEndpoint(typeof(IEldedexService), new BasicHttpBinding(), address);
            host.Open();

            return host;
        }
    }
}
