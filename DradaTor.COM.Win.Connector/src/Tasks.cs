/*
 * Offers one-shot static calls to the Tasks service's CreateTaskInit and CreateTaskSave and keeps
 * no state between them. Each call builds a fresh client from the session with its cookies and
 * proxy settings, so the init and save steps run on different client objects and share only what
 * the session's cookie container carries.
 */
using System;
           

namespace DradaTor.COM.Win.Connector
{
    public static class Tasks
    {
        public static DradaTor.COM.Win.Connector.WsTasks.WsResponse CreateTaskInit(Session session, UInt64 groupId, UInt64? parentTaskId)
        {
            DradaTor.COM.Win.Connector.WsTasks.Tasks client = CreateClient(session);

            // A null parent task id is sent as an empty string.
            return client.CreateTaskInit(groupId.ToString(), parentTaskId == null ? "" : parentTaskId.Value.ToString());
        }

        public static DradaTor.COM.Win.Connector.WsTasks.WsResponse CreateTaskSave(Session session, DradaTor.COM.Win.Connector.WsTasks.WsRequest request)
        {
            DradaTor.COM.Win.Connector.WsTasks.Tasks client = CreateClient(session);

            return client.CreateTaskSave(request);
        }

        /// <summary>
        /// Builds the client the same way as Task.CreateClient: the Tasks endpoint URL from the
        /// profile, the session's cookie container, and an explicit proxy when UseProxy is on and,
        /// with auto-detection, only when the system proxy does not bypass this URL.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsTasks.Tasks CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsTasks.Tasks taskClient = new DradaTor.COM.Win.Connector.WsTasks.Tasks();

            taskClient.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection, session.Profile.Provider, "Tasks");
            taskClient.CookieContainer = session.HttpCookies;

            //Check the proxy status and define it together with authorization
            System.Uri proxy;
            proxy = System.Net.WebRequest.DefaultWebProxy.GetProxy(new System.Uri(taskClient.Url));

            //Check only if proxy enabled
            if (session.Profile.UseProxy == true)
            {
                if (session.Profile.ProxyAutoDetection == false || (session.Profile.ProxyAutoDetection == true && proxy.ToString() != taskClient.Url))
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

                    taskClient.Proxy = wp;
                }
            }

            return taskClient;
        }
    }
}
