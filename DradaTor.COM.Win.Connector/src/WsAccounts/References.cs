namespace DradaTor.COM.Win.Connector.WsAccounts {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthorizationView : GenericView {
        
        private ulong authIdField;
        
        private ulong activityReportIdField;
        
        private ulong domainIdField;
        
        private string roleField;
        
        private string activityIdField;
        
        private string objectTypeField;
        
        private string permissionField;
        
        private string activityNameField;
        
        private string sourceTableField;
        
        private bool defaultAuthField;

        
        private bool isInternalField;
        
        private uint authLevelField;
        
        private string defaultPermissionField;
        
        /// <remarks/>
        public ulong authId {
            get {
                return this.authIdField;
            }
            set {
                this.authIdField = value;
            }
        }
        
        /// <remarks/>
        public ulong activityReportId {
            get {
                return this.activityReportIdField;
            }
            set {
                this.activityReportIdField = value;
            }
        }
        
        /// <remarks/>
        public ulong domainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
            }
        }
        
        /// <remarks/>
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public string activityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
            }
        }
        
        /// <remarks/>
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        /// <remarks/>
        public string permission {
            get {
                return this.permissionField;
            }
            set {
                this.permissionField = value;
            }
        }
        
        /// <remarks/>
        public string activityName {
            get {
                return this.activityNameField;
            }
            set {
                this.activityNameField = value;
            }
        }
        
        /// <remarks/>
        public string sourceTable {
            get {
                return this.sourceTableField;
            }
            set {
                this.sourceTableField = value;
            }
        }
        
        /// <remarks/>
        public bool defaultAuth {
            get {
                return this.defaultAuthField;
            }
            set {
                this.defaultAuthField = value;
            }
        }

        /// <remarks/>
        public bool isInternal {
            get {
                return this.isInternalField;
            }
            set {
                this.isInternalField = value;
            }
        }
        
        /// <remarks/>
        public uint authLevel {
            get {
                return this.authLevelField;
            }
            set {
                this.authLevelField = value;
            }
        }
        
        /// <remarks/>
        public string defaultPermission {
            get {
                return this.defaultPermissionField;
            }
            set {
                this.defaultPermissionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AccountParamView : GenericView {
        
        private string accountIdField;
        
        private string paramCodeField;
        
        private string valueField;
        
        /// <remarks/>
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public string paramCode {
            get {
                return this.paramCodeField;
            }
            set {
                this.paramCodeField = value;
            }
        }
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AccountExternalView : GenericView {
        
        private string accountIdField;
        
        private string externalAccountIdField;
        
        private string providerField;
        
        private string passwordField;
        
        private bool enabledField;
        
        private bool havePasswordField;
        
        private string statusField;

        private string savedExternalAccountIdField;
        
        private string savedProviderField;
        
        /// <remarks/>
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public string externalAccountId {
            get {
                return this.externalAccountIdField;
            }
            set {
                this.externalAccountIdField = value;
            }
        }
        
        /// <remarks/>
        public string provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        public bool havePassword {
            get {
                return this.havePasswordField;
            }
            set {
                this.havePasswordField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string savedExternalAccountId {
            get {
                return this.savedExternalAccountIdField;
            }
            set {
                this.savedExternalAccountIdField = value;
            }
        }
        
        /// <remarks/>
        public string savedProvider {
            get {
                return this.savedProviderField;
            }
            set {
                this.savedProviderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GroupView : GenericView {
        
        private ulong groupIdField;
        
        private string typeField;
        
        private ulong domainIdField;
        
        private string nameField;
        
        private string statusField;
        
        private string ownedByField;
        
        private System.DateTime createdDateField;
        
        private string createdByField;
        
        private System.Nullable<System.DateTime> closedDateField;
        
        private string accessibilityField;
        
        private System.Nullable<ulong> authIdField;
        
        private System.Nullable<System.DateTime> deletedDateField;
        
        private System.DateTime timestampField;
        
        private ulong defaultCategoryIdField;
        
        private string descriptionField;
        
        private ulong defaultCalendarGroupIdField;
        
        private string defaultCalendarNameField;
        
        private string accountField;
        
        private string accountIdField;
        
        private string groupNameField;
        
        private string domainNameField;
        
        private string accountRoleField;
        
        private bool isGroupMemberField;
        
        private bool isMembershipRequestField;
        
        private int tasksCountField;
        
        private bool canOpenField;
        
        private bool canDeleteField;
        
        private bool canCreateTaskField;
        
        private string createdByNameField;
        
        private string ownedByNameField;
        
        /// <remarks/>
        public ulong groupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public ulong domainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string ownedBy {
            get {
                return this.ownedByField;
            }
            set {
                this.ownedByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime createdDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> closedDate {
            get {
                return this.closedDateField;
            }
            set {
                this.closedDateField = value;
            }
        }
        
        /// <remarks/>
        public string accessibility {
            get {
                return this.accessibilityField;
            }
            set {
                this.accessibilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> authId {
            get {
                return this.authIdField;
            }
            set {
                this.authIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> deletedDate {
            get {
                return this.deletedDateField;
            }
            set {
                this.deletedDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        public ulong defaultCategoryId {
            get {
                return this.defaultCategoryIdField;
            }
            set {
                this.defaultCategoryIdField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public ulong defaultCalendarGroupId {
            get {
                return this.defaultCalendarGroupIdField;
            }
            set {
                this.defaultCalendarGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public string defaultCalendarName {
            get {
                return this.defaultCalendarNameField;
            }
            set {
                this.defaultCalendarNameField = value;
            }
        }
        
        /// <remarks/>
        public string account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public string groupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public string accountRole {
            get {
                return this.accountRoleField;
            }
            set {
                this.accountRoleField = value;
            }
        }
        
        /// <remarks/>
        public bool isGroupMember {
            get {
                return this.isGroupMemberField;
            }
            set {
                this.isGroupMemberField = value;
            }
        }
        
        /// <remarks/>
        public bool isMembershipRequest {
            get {
                return this.isMembershipRequestField;
            }
            set {
                this.isMembershipRequestField = value;
            }
        }
        
        /// <remarks/>
        public int tasksCount {
            get {
                return this.tasksCountField;
            }
            set {
                this.tasksCountField = value;
            }
        }
        
        /// <remarks/>
        public bool canOpen {
            get {
                return this.canOpenField;
            }
            set {
                this.canOpenField = value;
            }
        }
        
        /// <remarks/>
        public bool canDelete {
            get {
                return this.canDeleteField;
            }
            set {
                this.canDeleteField = value;
            }
        }
        
        /// <remarks/>
        public bool canCreateTask {
            get {
                return this.canCreateTaskField;
            }
            set {
                this.canCreateTaskField = value;
            }
        }
        
        /// <remarks/>
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
            }
        }
        
        /// <remarks/>
        public string ownedByName {
            get {
                return this.ownedByNameField;
            }
            set {
                this.ownedByNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CookieContainer {
        
        private int capacityField;
        
        private int maxCookieSizeField;
        
        private int perDomainCapacityField;
        
        /// <remarks/>
        public int Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        public int MaxCookieSize {
            get {
                return this.maxCookieSizeField;
            }
            set {
                this.maxCookieSizeField = value;
            }
        }
        
        /// <remarks/>
        public int PerDomainCapacity {
            get {
                return this.perDomainCapacityField;
            }
            set {
                this.perDomainCapacityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TsAccountInfo {
        
        private string accountIdField;
        
        private string providerField;
        
        private string passwordField;
        
        private string fullNameField;
        
        private AccountStatus statusField;
        
        private CookieContainer sessionField;
        
        /// <remarks/>
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public string Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        /// <remarks/>
        public AccountStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public CookieContainer Session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupAuthorizationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupAuthorizationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmptyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmptyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AccountsSoap", Namespace="http://tempuri.org/")]
    public partial class Accounts : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Accounts() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TsAccountInfo Login(string accountId, string password) {
            object[] results = this.Invoke("Login", new object[] {
                        accountId,
                        password});
            return ((TsAccountInfo)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountParamView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountExternalView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupView))]
    public partial class GenericView {
        
        private ViewState m_stateField;
        
        /// <remarks/>
        public ViewState m_state {
            get {
                return this.m_stateField;
            }
            set {
                this.m_stateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ViewState {
        
        /// <remarks/>
        Unchanged,
        
        /// <remarks/>
        Added,
        
        /// <remarks/>
        Modified,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum AccountStatus {
        
        /// <remarks/>
        Active,
    }
}
