using System;
           

namespace DradaTor.COM.Win.Connector
{
    public static class TsUtils
    {
        /// <summary>
        /// URL of the named web service ("Tasks", "Groups", ...) on the provider's host; https when secured
        /// </summary>
        public static String BuildWebServicePath(Boolean secured, String provider, String serviceName)
        {
            return (secured ? "https://" : "http://") + provider.Trim().TrimEnd('/') + "/WebServices/" + serviceName + ".asmx";
        }
    }
}
