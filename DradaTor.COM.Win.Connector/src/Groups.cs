/*
 * Talks to the Groups SOAP service about groups and task categories. The static Groups class makes
 * single calls and returns the reply without checking it. Group and Category keep an edit cycle:
 * Read or PrepareNew stores the reply and copies the parts to send back into a WsRequest, callers
 * edit that request through the properties, and Save or Create posts it and then clears it. All
 * three classes build their service client the same way, from the session's profile and its shared
 * cookie container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DradaTor.COM.Win.Connector.WsGroups;

namespace DradaTor.COM.Win.Connector
{
    /// <summary>
    /// Each call builds a new client and hands back the reply, or one array from it, without
    /// looking at its result code.
    /// </summary>
    public static class Groups
    {
        public static DradaTor.COM.Win.Connector.WsGroups.GroupView[] Load(Session session)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = CreateClient(session);

            return client.Load().groups;
        }

        public static DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView[] GetTaskCategories(Session session, string groupId)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = CreateClient(session);

            return client.GetTaskCategories(groupId).categories;
        }

        public static WsResponse CreateGroupInit(Session session, ulong? domainId)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = CreateClient(session);

            // A null domain id goes out as an empty string; a value such as 7 goes out as "7".
            return client.CreateGroupInit(domainId == null ? "" : domainId.Value.ToString());
        }

         public static WsResponse CreateGroupSave(Session session, WsRequest request)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = CreateClient(session);

            return client.CreateGroupSave(request);
        }
        #region Helpers
        /// <summary>
        /// Points the client at the Groups service path for the profile's provider and scheme. It
        /// also gives the client the session's CookieContainer, so cookies from the sign-in made
        /// through Session.Authenticate go with every call.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsGroups.Groups CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = new DradaTor.COM.Win.Connector.WsGroups.Groups();

            client.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection,
                session.Profile.Provider,
                "Groups");
            client.CookieContainer = session.HttpCookies;

            // GetProxy returns the destination itself when the system settings bypass the proxy
            // for it, so comparing its text with client.Url below tells whether a system proxy
            // applies.
            Uri proxyUri = System.Net.WebRequest.DefaultWebProxy.GetProxy(new Uri(client.Url));

            if (session.Profile.UseProxy)
            {
                // This reduces to: auto detection is off, or a system proxy differs from the
                // service URL. When UseProxy is false nothing here runs and Proxy is left as it
                // is.
                if (!(session.Profile.ProxyAutoDetection) ||
                    (session.Profile.ProxyAutoDetection && (proxyUri.ToString() != client.Url)))
                {
                    string proxyAddr = session.Profile.ProxyAutoDetection ? proxyUri.ToString() : session.Profile.ProxyAddr;
                    if (!proxyAddr.ToLower().StartsWith("http://"))
                        proxyAddr = "http://" + proxyAddr;

                    // NetworkCredential takes the proxy password as a SecureString, filled one
                    // character at a time from the profile.
                    System.Security.SecureString passSecure = new System.Security.SecureString();

                    foreach (var chr in session.Profile.ProxyPassword)
                        passSecure.AppendChar(chr);

                    System.Net.WebProxy proxy = new System.Net.WebProxy();
                    proxy.Address = new Uri(proxyAddr);
                    proxy.Credentials = new System.Net.NetworkCredential(session.Profile.ProxyUser, passSecure);

                    client.Proxy = proxy;
                }
            }
            return client;
        }
        #endregion
    }

    /// <summary>
    /// Edits one existing group: Read fills the request, callers change GroupView or Categories in
    /// place, and Save posts it back.
    /// </summary>
    public class Group
    {
        private Session session;
        private DradaTor.COM.Win.Connector.WsGroups.Groups client;
        /// <summary>
        /// Latest reply from the service; LastMessage reads its message, so it reports on the most
        /// recent Read or Save.
        /// </summary>
        private DradaTor.COM.Win.Connector.WsGroups.WsResponse response;
        /// <summary>
        /// What Save posts. It is null until a successful Read and null again after a successful
        /// Save, which is what the getters and Save test.
        /// </summary>
        private DradaTor.COM.Win.Connector.WsGroups.WsRequest request;
        private DateTime timestamp;

        public DradaTor.COM.Win.Connector.WsGroups.GroupView GroupView
        {
            get
            {
                if (request == null)
                    return null;

                return request.group;
            }
        }

        public DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView[] Categories
        {
            get
            {
                if (request == null)
                    return null;

                return request.categories;
            }
        }

        public string LastMessage
        {
            get
            {
                if (response == null)
                    return "";

                return response.result.message;
            }
        }

        /// <summary>
        /// Session.Initialize has to run first, since CreateClient reads session.Profile; the
        /// client built here serves every later call.
        /// </summary>
        public Group(Session session)
        {
            this.session = session;
            this.timestamp = DateTime.Now;

            client = CreateClient(session);
        }

        /// <summary>
        /// On result code 0 this builds a new request from the reply, and on code 1 it throws
        /// TsException with the server message. Any other code keeps the earlier request while
        /// LastMessage shows the new reply.
        /// </summary>
        public void Read(ulong groupId)
        {
            // The details flag is sent as the text "True".
            response = client.ReadGroup(groupId.ToString(), true.ToString());

            if (response.result.resultCode == 0)
            {
                request = new DradaTor.COM.Win.Connector.WsGroups.WsRequest();
                request.group = response.group;
                //Need to assign domain manually
                for (int d=0; d<response.domains.Length; d++)
                {
                    // The domain is the entry of response.domains whose groupId equals
                    // group.domainId. With several matches the last one wins; with none,
                    // request.domain stays null.
                    if (request.group.domainId == response.domains[d].groupId)
                       request.domain = response.domains[d];
                }
                request.categories = response.categories;

                // Both views are reset to Unchanged before the caller edits them; the domain is
                // reset only when one matched, since it may be null.
                request.group.m_state = DradaTor.COM.Win.Connector.WsGroups.ViewState.Unchanged;
                if (request.domain != null)
                    request.domain.m_state = DradaTor.COM.Win.Connector.WsGroups.ViewState.Unchanged;
            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }
        }

        /// <summary>
        /// Needs a request from Read. On code 0 the request is dropped, so GroupView and Categories
        /// turn null and a second Save throws until Read runs again.
        /// </summary>
        public void Save()
        {
            if (request == null)
                throw new Exception("Request not properly initialized. Call PrepareNew or Read method!");

            response = client.UpdateGroupSave(request);

            if (response.result.resultCode == 0)
            {
                request = null;
            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }
        }

        #region Helpers
        /// <summary>
        /// Same setup as Groups.CreateClient: Groups service path, session cookies and the optional
        /// proxy.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsGroups.Groups CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = new DradaTor.COM.Win.Connector.WsGroups.Groups();

            client.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection,
                session.Profile.Provider,
                "Groups");
            client.CookieContainer = session.HttpCookies;

            Uri proxyUri = System.Net.WebRequest.DefaultWebProxy.GetProxy(new Uri(client.Url));

            if (session.Profile.UseProxy)
            {
                if (!(session.Profile.ProxyAutoDetection) ||
                    (session.Profile.ProxyAutoDetection && (proxyUri.ToString() != client.Url)))
                {
                    string proxyAddr = session.Profile.ProxyAutoDetection ? proxyUri.ToString() : session.Profile.ProxyAddr;
                    if (!proxyAddr.ToLower().StartsWith("http://"))
                        proxyAddr = "http://" + proxyAddr;

                    System.Security.SecureString passSecure = new System.Security.SecureString();

                    foreach (var chr in session.Profile.ProxyPassword)
                        passSecure.AppendChar(chr);

                    System.Net.WebProxy proxy = new System.Net.WebProxy();
                    proxy.Address = new Uri(proxyAddr);
                    proxy.Credentials = new System.Net.NetworkCredential(session.Profile.ProxyUser, passSecure);

                    client.Proxy = proxy;
                }
            }
            return client;
        }
        #endregion
    }

    /// <summary>
    /// Edits one task category. Read loads an existing one and PrepareNew starts a new one or a
    /// copy; then Create posts a new one and Save an edited one, each clearing the request on
    /// success.
    /// </summary>
    public class Category
    {
        private Session session;
        private DradaTor.COM.Win.Connector.WsGroups.Groups client;
        private DradaTor.COM.Win.Connector.WsGroups.WsResponse response;
        private DradaTor.COM.Win.Connector.WsGroups.WsRequest request;
        private DateTime timestamp;

        public DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView CategoryView
        {
            get
            {
                if (request == null)
                    return null;

                return request.category;
            }
        }

        public DradaTor.COM.Win.Connector.WsGroups.CategoryFieldView[] CategoryFields
        {
            get
            {
                if (request == null)
                    return null;

                return request.categoryFields;
            }
        }

        public string LastMessage
        {
            get
            {
                if (response == null)
                    return "";

                return response.result.message;
            }
        }

        public Category(Session session)
        {
            this.session = session;
            this.timestamp = DateTime.Now;

            client = CreateClient(session);
        }

        /// <summary>
        /// Copies category, group, fields and field behaviours from the reply into a new request.
        /// Unlike Group.Read it sets no view state; result codes are handled as in Group.Read.
        /// </summary>
        public void Read(ulong groupId, ulong categoryId)
        {
            response = client.ReadTaskCategory(groupId.ToString(), categoryId.ToString());

            if (response.result.resultCode == 0)
            {
                request = new DradaTor.COM.Win.Connector.WsGroups.WsRequest();
                request.category = response.category;
                request.group = response.group;
                request.categoryFields = response.categoryFields;
                request.fieldBehaviors = response.fieldBehaviors;
            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }
        }

        public void PrepareNew(ulong groupId, ulong? sourceCategoryId = null)
        {
            // A null source id is sent as an empty string, and the same null test picks the
            // command set below.
            response = client.CreateCategoryInit(groupId.ToString(),
                sourceCategoryId == null ? "" : sourceCategoryId.Value.ToString());

            if (response.result.resultCode == 0)
            {
                request = new DradaTor.COM.Win.Connector.WsGroups.WsRequest();
                this.SetTimestamp(null);
                request.category = response.category;
                // The category's groupId is taken from the returned group, not from the groupId
                // argument.
                request.category.groupId = response.group.groupId;
                request.group = response.group;
                request.commandId = sourceCategoryId == null ? "category:CreateNew" :
                    "category:CreateAsCopy";

                // A zero group id in the reply throws before the category is marked Added.
                if (request.group.groupId == 0)
                    throw new Exception("Internal error: GroupId for the category cannot be zero!");

                request.category.m_state = DradaTor.COM.Win.Connector.WsGroups.ViewState.Added;

            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }
        }

        /// <summary>
        /// On code 0 this returns the new category id from the reply and clears the request, and
        /// code 1 throws TsException. Any other code returns 0, because retVal keeps its starting
        /// value.
        /// </summary>
        public ulong Create()
        {
            ulong retVal = 0;

            if (request == null)
                throw new Exception("Request not properly initialized. Call PrepareNew or Read method!");

            response = client.CreateCategorySave(request);

            if (response.result.resultCode == 0)
            {
                retVal = response.category.categoryId;
                request = null;
            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }

            return retVal;
        }

        /// <summary>
        /// Posts an edited category with UpdateCategorySave. On code 0 the request is cleared, so
        /// Read or PrepareNew must run before the next save.
        /// </summary>
        public void Save()
        {
            if (request == null)
                throw new Exception("Request not properly initialized. Call PrepareNew or Read method!");

            response = client.UpdateCategorySave(request);

            if (response.result.resultCode == 0)
            {
                request = null;
            }
            else if (response.result.resultCode == 1)
            {
                throw new TsException(response.result.message);
            }
        }

        /// <summary>
        /// null stands for the current time; PrepareNew passes null.
        /// </summary>
        public void SetTimestamp(DateTime? timestamp)
        {
            this.timestamp = timestamp == null ? DateTime.Now : timestamp.Value;

        }

        /// <summary>
        /// Replaces the whole field array of the pending request; a null list throws.
        /// </summary>
        public void SetFields(List<CategoryFieldView> fields)
        {
            if (request == null)
                throw new Exception("Request not properly initialized. Call PrepareNew or Read method!");

            request.categoryFields = fields.ToArray();
        }

        #region Helpers
        /// <summary>
        /// Same setup as Groups.CreateClient: Groups service path, session cookies and the optional
        /// proxy.
        /// </summary>
        private static DradaTor.COM.Win.Connector.WsGroups.Groups CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsGroups.Groups client = new DradaTor.COM.Win.Connector.WsGroups.Groups();

            client.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection,
                session.Profile.Provider,
                "Groups");
            client.CookieContainer = session.HttpCookies;

            Uri proxyUri = System.Net.WebRequest.DefaultWebProxy.GetProxy(new Uri(client.Url));

            if (session.Profile.UseProxy)
            {
                if (!(session.Profile.ProxyAutoDetection) ||
                    (session.Profile.ProxyAutoDetection && (proxyUri.ToString() != client.Url)))
                {
                    string proxyAddr = session.Profile.ProxyAutoDetection ? proxyUri.ToString() : session.Profile.ProxyAddr;
                    if (!proxyAddr.ToLower().StartsWith("http://"))
                        proxyAddr = "http://" + proxyAddr;

                    System.Security.SecureString passSecure = new System.Security.SecureString();

                    foreach (var chr in session.Profile.ProxyPassword)
                        passSecure.AppendChar(chr);

                    System.Net.WebProxy proxy = new System.Net.WebProxy();
                    proxy.Address = new Uri(proxyAddr);
                    proxy.Credentials = new System.Net.NetworkCredential(session.Profile.ProxyUser, passSecure);

                    client.Proxy = proxy;
                }
            }
            return client;
        }
        #endregion
    }

}
