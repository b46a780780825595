/*
 * SOAP client for the Groups web service, built on SoapHttpClientProtocol. Each method passes its
 * arguments in order to Invoke under the operation name given as a string, then casts the first
 * returned object to WsResponse; requests go out as whole WsRequest objects. Ids and flags travel
 * as strings, which is why callers convert numbers with ToString and send empty strings for absent
 * ids. Url, CookieContainer and Proxy are set by the callers' CreateClient helpers before any
 * call.
 */
namespace DradaTor.COM.Win.Connector.WsGroups
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name = "GroupsSoap", Namespace = "http://tempuri.org/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericView))]
    public class Groups : global::System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Document/literal, wrapped: parameters are sent as child elements named after the C#
        /// parameters, so renaming one changes the message.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Load", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse Load()
        {
            // Load takes no parameters, hence the empty array; Invoke puts the return value first
            // in its result.
            return (WsResponse)this.Invoke("Load", new object[0])[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskCategories", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse GetTaskCategories(string groupId)
        {
            return (WsResponse)this.Invoke("GetTaskCategories", new object[] { groupId })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateGroupInit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateGroupInit(string domainId)
        {
            // Receives an empty string when Groups.CreateGroupInit has no domain id.
            return (WsResponse)this.Invoke("CreateGroupInit", new object[] { domainId })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateGroupSave", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateGroupSave(WsRequest request)
        {
            return (WsResponse)this.Invoke("CreateGroupSave", new object[] { request })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGroup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse ReadGroup(string groupId, string withDetails)
        {
            // withDetails is text; Group.Read sends "True".
            return (WsResponse)this.Invoke("ReadGroup", new object[] { groupId, withDetails })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateGroupSave", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse UpdateGroupSave(WsRequest request)
        {
            return (WsResponse)this.Invoke("UpdateGroupSave", new object[] { request })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadTaskCategory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse ReadTaskCategory(string groupId, string categoryId)
        {
            return (WsResponse)this.Invoke("ReadTaskCategory", new object[] { groupId, categoryId })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCategoryInit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateCategoryInit(string groupId, string sourceCategoryId)
        {
            // sourceCategoryId is an empty string when Category.PrepareNew is not copying.
            return (WsResponse)this.Invoke("CreateCategoryInit", new object[] { groupId, sourceCategoryId })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCategorySave", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateCategorySave(WsRequest request)
        {
            // Create and update take the same WsRequest shape; Category.Create and Category.Save
            // choose between them.
            return (WsResponse)this.Invoke("CreateCategorySave", new object[] { request })[0];
        }

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCategorySave", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse UpdateCategorySave(WsRequest request)
        {
            return (WsResponse)this.Invoke("UpdateCategorySave", new object[] { request })[0];
        }
    }
}
