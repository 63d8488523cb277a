// Stand-in for the dealer portal, which can't be had here: opens a ServiceHost (BasicHttpBinding) for each
// client endpoint of the config (src/App.config), at its address, hosting the class of this program that
// implements the endpoint's contract. The classes keep the portal's state in memory.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace DealerPortal
{
    public static class Program
    {
        public static List<ServiceHost> Open()
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                Type contract = typeof(JalneFen.ValdeRel).Assembly.GetType(endpoint.Contract, true);
                ServiceHost host = new ServiceHost(typeof(Program).Assembly.GetTypes().Single(t => t.IsClass && contract.IsAssignableFrom(t)));
                host.AddServiceEndpoint(contract, new BasicHttpBinding(), endpoint.Address);
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }

        static void Main()
        {
            foreach (ServiceHost host in Open())
                Console.WriteLine(host.Description.Endpoints[0].Address);
            Console.WriteLine("Dealer portal stand-in running; stop it with Ctrl+C.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
