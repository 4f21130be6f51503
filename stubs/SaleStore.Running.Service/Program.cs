// Starts the SaleStore Running service stand-in at the address, and on the database, that App.config names.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace SuperMap.RealEstate.SaleStore.Running.Service
{
    public static class Program
    {
        public static void Main()
        {
            string address = ConfigurationManager.AppSettings["ServiceAddress"];
            using (ServiceHost host = SaleStoreService.Start(address, ConfigurationManager.ConnectionStrings["SaleStore"].ConnectionString))
            {
                Console.WriteLine("SaleStore Running service listening at " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
