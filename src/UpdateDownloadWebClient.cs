using System;
using System.Net;

namespace RadioWORKS
{
    // Downloads the update installer and its signature: each request times out after
    // Globals.UpdateDownloadTimeout and goes through the configured proxy when one is in use
    public class UpdateDownloadWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Globals.UpdateDownloadTimeout;

            if (ProxyDataStructure.UseProxy)
            {
                request.Proxy = ProxyDataStructure.ProxyObject;
            }

            return request;
        }
    }
}
