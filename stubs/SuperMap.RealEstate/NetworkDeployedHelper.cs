// Stand-in for the SuperMap RealEstate framework's SuperMap.RealEstate.NetworkDeployed.NetworkDeployedHelper, which
// can't be had. This application is not network-deployed: the service address is the endpoint's configured one.
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace SuperMap.RealEstate.NetworkDeployed
{
    public static class NetworkDeployedHelper
    {
        /// <summary>The client certificate, from the file that the appSetting "ClientCertificate" names.</summary>
        public static X509Certificate2 CreateX509Certificate2()
        {
            return new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ClientCertificate"]));
        }

        public static EndpointAddress GetEndPointAddress_Service(ServiceEndpoint endpoint)
        {
            return endpoint.Address;
        }
    }
}
