/*
 * Asks the Products web service for the newest version of a product and copies the reply into a
 * local Version object. The product is sent as the enum member's name. The client is built from
 * the profile's URL settings and the session cookies, with the same proxy rules as the other
 * service clients.
 */
using System;
           

namespace DradaTor.COM.Win.Connector
{
    public static class Products
    {
        /// <summary>
        /// Each member's name is the text sent to the service, so renaming a member changes the
        /// request.
        /// </summary>
        public enum Product
        {
            EasyTask
        }

        public class Version
        {
            public int major;
            public int minor;
            public int revision;
            public int build;
        }

        /// <summary>
        /// Latest version of the product offered for download, null when the server has no download for it
        /// </summary>
        public static Version GetLatestVersion(Session session, Product product)
        {
            DradaTor.COM.Win.Connector.WsProducts.Products client = CreateClient(session);
            DradaTor.COM.Win.Connector.WsProducts.VersionView view = client.GetLatestVersion(product.ToString());

            // A null reply gives null. Otherwise Utils.CastToObject converts the view, and the as
            // cast yields null if its result is not a Version.
            return (view == null) ? null : Utils.CastToObject(view, typeof(Version)) as Version;
        }

        /// <summary>
        /// Same client setup as the Groups helpers, but against the Products service path.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsProducts.Products CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsProducts.Products productClient = new DradaTor.COM.Win.Connector.WsProducts.Products();

            productClient.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection, session.Profile.Provider, "Products");
            productClient.CookieContainer = session.HttpCookies;

            //Check the proxy status and define it together with authorization
            System.Uri proxy;
            proxy = System.Net.WebRequest.DefaultWebProxy.GetProxy(new System.Uri(productClient.Url));

            //Check only if proxy enabled
            if (session.Profile.UseProxy == true)
            {
                // The proxy is set when auto detection is off, or when the system proxy found
                // above differs from the service URL.
                if (session.Profile.ProxyAutoDetection == false || (session.Profile.ProxyAutoDetection == true && proxy.ToString() != productClient.Url))
                {
                    string proxyUrl = (session.Profile.ProxyAutoDetection == true) ? proxy.ToString() : session.Profile.ProxyAddr;

                    if (!proxyUrl.ToLower().StartsWith("http://"))
                    {
                        //Prepend the proxy address with the protocol supported
                        proxyUrl = "http://" + proxyUrl;
                    }

                    System.Security.SecureString ssPassword = new System.Security.SecureString();
                    foreach (char passwordChar in session.Profile.ProxyPassword)
                    {
                        ssPassword.AppendChar(passwordChar);
                    }

                    System.Net.WebProxy wp = new System.Net.WebProxy();
                    wp.Address = new Uri(proxyUrl);

                    wp.Credentials = new System.Net.NetworkCredential(session.Profile.ProxyUser, ssPassword);

                    productClient.Proxy = wp;
                }
            }

            return productClient;
        }
    }
}
