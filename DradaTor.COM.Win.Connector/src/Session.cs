/*
 * Holds the connection state every service client reads: the profile, a cookie container and the
 * account id. Initialize must come first, since it sets the profile and the container that each
 * CreateClient uses. Authenticate then signs in through the Accounts service, asking for
 * credentials in a dialog when the profile stores no password. Clients later built from the same
 * session share whatever cookies the login reply set.
 */
using System;
using System.Windows.Forms;
           

namespace DradaTor.COM.Win.Connector
{
    public class Session
    {
        public Profile Profile                          { get; private set; }
        public System.Net.CookieContainer HttpCookies   { get; private set; }
        public String AccountId                         { get; private set; }

        public void Initialize(String profileName)
        {
            // Throws TsException from Profile when the named profile does not exist.
            Initialize(new Profile(profileName));
        }

        public void Initialize(Profile profile)
        {
            this.Profile = profile;
            this.AccountId = profile.AccountId;
            // A new container on each Initialize drops any cookies from an earlier sign-in.
            this.HttpCookies = new System.Net.CookieContainer();
        }

        /// <summary>
        /// Sign in through the Accounts service; the credentials are asked for when the profile holds no password
        /// </summary>
        public void Authenticate()
        {
            String password = Profile.Password;

            // An empty stored password brings up the dialog. The account id typed there replaces
            // the profile's for this session, while the typed password is used only for this
            // login.
            if (password.Length == 0)
            {
                using (DradaTor.COM.Win.Connector.GUI.FormLogin formLogin = new DradaTor.COM.Win.Connector.GUI.FormLogin())
                {
                    formLogin.Provider = Profile.Provider;
                    formLogin.AccountId = AccountId;

                    if (formLogin.ShowDialog() != DialogResult.OK)
                        throw new TsException("Sign in to DradaTor.COM [" + Profile.Provider + "] has been cancelled.");

                    AccountId = formLogin.AccountId;
                    password = formLogin.Password;
                }
            }

            try
            {
                // Login's return value is not read. Only a SoapException counts as failure here,
                // and it is rethrown as TsException with the same message.
                CreateClient(this).Login(AccountId, password);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw new TsException(ex.Message);
            }
        }

        /// <summary>
        /// Same client setup as the Groups helpers, but against the Accounts service path.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsAccounts.Accounts CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsAccounts.Accounts accountClient = new DradaTor.COM.Win.Connector.WsAccounts.Accounts();

            accountClient.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection, session.Profile.Provider, "Accounts");
            accountClient.CookieContainer = session.HttpCookies;

            //Check the proxy status and define it together with authorization
            System.Uri proxy;
            proxy = System.Net.WebRequest.DefaultWebProxy.GetProxy(new System.Uri(accountClient.Url));

            //Check only if proxy enabled
            if (session.Profile.UseProxy == true)
            {
                if (session.Profile.ProxyAutoDetection == false || (session.Profile.ProxyAutoDetection == true && proxy.ToString() != accountClient.Url))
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

                    accountClient.Proxy = wp;
                }
            }

            return accountClient;
        }
    }
}
