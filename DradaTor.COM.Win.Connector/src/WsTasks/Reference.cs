namespace DradaTor.COM.Win.Connector.WsTasks {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WsResult {
        
        private uint resultCodeField;
        
        private uint resultSubCodeField;
        
        private string messageField;
        
        private string stackTraceField;

        /// <remarks/>
        public uint resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        public uint resultSubCode {
            get {
                return this.resultSubCodeField;
            }
            set {
                this.resultSubCodeField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string stackTrace {
            get {
                return this.stackTraceField;
            }
            set {
                this.stackTraceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WsRequest {
        
        private string commandIdField;
        
        private TaskView taskField;
        
        private GroupView groupField;
        
        private GroupTaskCategoryView categoryField;
        
        private TaskTextView taskTextField;
        
        private CategoryFieldView[] categoryFieldsField;
        
        private TaskUserView[] usersField;

        /// <remarks/>
        public string commandId {
            get {
                return this.commandIdField;
            }
            set {
                this.commandIdField = value;
            }
        }
        
        /// <remarks/>
        public TaskView task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
        
        /// <remarks/>
        public GroupView group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        public GroupTaskCategoryView category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public TaskTextView taskText {
            get {
                return this.taskTextField;
            }
            set {
                this.taskTextField = value;
            }
        }
        
        /// <remarks/>
        public CategoryFieldView[] categoryFields {
            get {
                return this.categoryFieldsField;
            }
            set {
                this.categoryFieldsField = value;
            }
        }
        
        /// <remarks/>
        public TaskUserView[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupTaskStatusView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskUserView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryFieldView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskTextView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupStatusSetView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupTaskCategoryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskView))]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskView : GenericView {
        
        private ulong taskIdField;
        
        private ulong groupIdField;
        
        private System.Nullable<ulong> parentTaskIdField;
        
        private ulong categoryIdField;
        
        private ulong domainIdField;
        
        private string statusSetField;
        
        private string masterStatusField;
        
        private System.DateTime masterStatusDateField;
        
        private string statusCodeField;
        
        private string statusByField;
        
        private System.DateTime statusDateField;
        
        private string nameField;
        
        private System.DateTime createdDateField;
        
        private string createdByField;
        
        private string ownerIdField;
        
        private string responsibleIdField;
        
        private string responsibleSetKindField;
        
        private string priorityField;
        
        private System.Nullable<byte> pctOfParentTaskField;
        
        private System.DateTime timestampField;
        
        private string startTypeField;
        
        private string finishTypeField;
        
        private System.Nullable<System.DateTime> startValueField;
        
        private System.Nullable<System.DateTime> finishValueField;
        
        private System.Nullable<ulong> startRefTaskIdField;
        
        private System.Nullable<ulong> finishRefTaskIdField;
        
        private System.Nullable<ushort> durationValueField;
        
        private string durationUnitField;
        
        private System.DateTime timestampTimingField;
        
        private string accountField;
        
        private string groupNameField;
        
        private System.DateTime startDateField;
        
        private System.DateTime finishDateField;
        
        private string startDateDisplayField;
        
        private string finishDateDisplayField;
        
        private string ownerField;
        
        private string responsibleField;
        
        private string creatorField;
        
        private string statusorField;
        
        private bool hasTimingField;
        
        private string ownershipField;
        
        private int treeLevelField;
        
        private string prefixedNameField;
        
        private string groupNameRootTaskField;
        
        private string progressStateField;
        
        private string previousResponsibleIdField;
        
        private string previousResponsibleField;
        
        private string hasChildField;
        
        private string taskViewIdxField;
        
        private string descriptionField;
        
        private string groupStatusField;
        
        private System.Nullable<System.DateTime> controlStatusDateField;

        /// <remarks/>
        public ulong taskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> parentTaskId {
            get {
                return this.parentTaskIdField;
            }
            set {
                this.parentTaskIdField = value;
            }
        }
        
        /// <remarks/>
        public ulong categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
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
        public string statusSet {
            get {
                return this.statusSetField;
            }
            set {
                this.statusSetField = value;
            }
        }
        
        /// <remarks/>
        public string masterStatus {
            get {
                return this.masterStatusField;
            }
            set {
                this.masterStatusField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime masterStatusDate {
            get {
                return this.masterStatusDateField;
            }
            set {
                this.masterStatusDateField = value;
            }
        }
        
        /// <remarks/>
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string statusBy {
            get {
                return this.statusByField;
            }
            set {
                this.statusByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime statusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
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
        public string ownerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
            }
        }
        
        /// <remarks/>
        public string responsibleId {
            get {
                return this.responsibleIdField;
            }
            set {
                this.responsibleIdField = value;
            }
        }
        
        /// <remarks/>
        public string responsibleSetKind {
            get {
                return this.responsibleSetKindField;
            }
            set {
                this.responsibleSetKindField = value;
            }
        }
        
        /// <remarks/>
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> pctOfParentTask {
            get {
                return this.pctOfParentTaskField;
            }
            set {
                this.pctOfParentTaskField = value;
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
        public string startType {
            get {
                return this.startTypeField;
            }
            set {
                this.startTypeField = value;
            }
        }
        
        /// <remarks/>
        public string finishType {
            get {
                return this.finishTypeField;
            }
            set {
                this.finishTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startValue {
            get {
                return this.startValueField;
            }
            set {
                this.startValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> finishValue {
            get {
                return this.finishValueField;
            }
            set {
                this.finishValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> startRefTaskId {
            get {
                return this.startRefTaskIdField;
            }
            set {
                this.startRefTaskIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> finishRefTaskId {
            get {
                return this.finishRefTaskIdField;
            }
            set {
                this.finishRefTaskIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> durationValue {
            get {
                return this.durationValueField;
            }
            set {
                this.durationValueField = value;
            }
        }
        
        /// <remarks/>
        public string durationUnit {
            get {
                return this.durationUnitField;
            }
            set {
                this.durationUnitField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime timestampTiming {
            get {
                return this.timestampTimingField;
            }
            set {
                this.timestampTimingField = value;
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
        public string groupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime finishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
            }
        }
        
        /// <remarks/>
        public string startDateDisplay {
            get {
                return this.startDateDisplayField;
            }
            set {
                this.startDateDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string finishDateDisplay {
            get {
                return this.finishDateDisplayField;
            }
            set {
                this.finishDateDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public string responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        /// <remarks/>
        public string creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        public string statusor {
            get {
                return this.statusorField;
            }
            set {
                this.statusorField = value;
            }
        }
        
        /// <remarks/>
        public bool hasTiming {
            get {
                return this.hasTimingField;
            }
            set {
                this.hasTimingField = value;
            }
        }
        
        /// <remarks/>
        public string ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        /// <remarks/>
        public int treeLevel {
            get {
                return this.treeLevelField;
            }
            set {
                this.treeLevelField = value;
            }
        }
        
        /// <remarks/>
        public string prefixedName {
            get {
                return this.prefixedNameField;
            }
            set {
                this.prefixedNameField = value;
            }
        }
        
        /// <remarks/>
        public string groupNameRootTask {
            get {
                return this.groupNameRootTaskField;
            }
            set {
                this.groupNameRootTaskField = value;
            }
        }
        
        /// <remarks/>
        public string progressState {
            get {
                return this.progressStateField;
            }
            set {
                this.progressStateField = value;
            }
        }
        
        /// <remarks/>
        public string previousResponsibleId {
            get {
                return this.previousResponsibleIdField;
            }
            set {
                this.previousResponsibleIdField = value;
            }
        }
        
        /// <remarks/>
        public string previousResponsible {
            get {
                return this.previousResponsibleField;
            }
            set {
                this.previousResponsibleField = value;
            }
        }
        
        /// <remarks/>
        public string hasChild {
            get {
                return this.hasChildField;
            }
            set {
                this.hasChildField = value;
            }
        }
        
        /// <remarks/>
        public string taskViewIdx {
            get {
                return this.taskViewIdxField;
            }
            set {
                this.taskViewIdxField = value;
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
        public string groupStatus {
            get {
                return this.groupStatusField;
            }
            set {
                this.groupStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> controlStatusDate {
            get {
                return this.controlStatusDateField;
            }
            set {
                this.controlStatusDateField = value;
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
    public partial class GroupTaskCategoryView : GenericView {
        
        private ulong categoryIdField;
        
        private string categoryField;
        
        private ulong groupIdField;
        
        private ulong domainIdField;
        
        private string statusSetField;
        
        private string taskTimingControlField;
        
        private System.DateTime timestampField;
        
        private string stateField;
        
        private string statusField;
        
        private string sourceField;
        
        private bool isDefaultField;
        
        private bool isSuppressedField;

        /// <remarks/>
        public ulong categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        /// <remarks/>
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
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
        public ulong domainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
            }
        }
        
        /// <remarks/>
        public string statusSet {
            get {
                return this.statusSetField;
            }
            set {
                this.statusSetField = value;
            }
        }
        
        /// <remarks/>
        public string taskTimingControl {
            get {
                return this.taskTimingControlField;
            }
            set {
                this.taskTimingControlField = value;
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
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public bool isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        /// <remarks/>
        public bool isSuppressed {
            get {
                return this.isSuppressedField;
            }
            set {
                this.isSuppressedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GroupTaskStatusView : GenericView {
        
        private ulong domainIdField;
        
        private string statusSetField;
        
        private string statusCodeField;
        
        private string statusTextField;
        
        private string flagManualField;
        
        private string actionResponsibleField;
        
        private string setMasterStatusField;
        
        private string notifCodeField;
        
        private string beforeChangeResponsibleRoleField;
        
        private string afterChangeResponsibleRoleField;
        
        private bool needStatusControlDateField;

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
        public string statusSet {
            get {
                return this.statusSetField;
            }
            set {
                this.statusSetField = value;
            }
        }
        
        /// <remarks/>
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string statusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
            }
        }
        
        /// <remarks/>
        public string flagManual {
            get {
                return this.flagManualField;
            }
            set {
                this.flagManualField = value;
            }
        }
        
        /// <remarks/>
        public string actionResponsible {
            get {
                return this.actionResponsibleField;
            }
            set {
                this.actionResponsibleField = value;
            }
        }
        
        /// <remarks/>
        public string setMasterStatus {
            get {
                return this.setMasterStatusField;
            }
            set {
                this.setMasterStatusField = value;
            }
        }
        
        /// <remarks/>
        public string notifCode {
            get {
                return this.notifCodeField;
            }
            set {
                this.notifCodeField = value;
            }
        }
        
        /// <remarks/>
        public string beforeChangeResponsibleRole {
            get {
                return this.beforeChangeResponsibleRoleField;
            }
            set {
                this.beforeChangeResponsibleRoleField = value;
            }
        }
        
        /// <remarks/>
        public string afterChangeResponsibleRole {
            get {
                return this.afterChangeResponsibleRoleField;
            }
            set {
                this.afterChangeResponsibleRoleField = value;
            }
        }
        
        /// <remarks/>
        public bool needStatusControlDate {
            get {
                return this.needStatusControlDateField;
            }
            set {
                this.needStatusControlDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GroupStatusSetView : GenericView {
        
        private ulong domainIdField;
        
        private string statusSetField;
        
        private System.DateTime createdDateField;
        
        private string createdByField;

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
        public string statusSet {
            get {
                return this.statusSetField;
            }
            set {
                this.statusSetField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskTextView : GenericView {
        
        private ulong taskIdField;
        
        private System.DateTime createdDateField;
        
        private string typeField;
        
        private string fieldIdField;
        
        private string createdByField;
        
        private string textField;
        
        private System.DateTime savedCreatedDateField;

        /// <remarks/>
        public ulong taskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string fieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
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
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime savedCreatedDate {
            get {
                return this.savedCreatedDateField;
            }
            set {
                this.savedCreatedDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryFieldView : GenericView {
        
        private ulong categoryIdField;
        
        private string fieldIdField;
        
        private string typeField;
        
        private string fieldNameField;
        
        private string datatypeField;
        
        private System.Nullable<long> minLengthField;
        
        private System.Nullable<long> maxLengthField;
        
        private string onModifyActionField;
        
        private string listItemsField;
        
        private string defaultBehaviorField;
        
        private string datatypeNameField;
        
        private string savedFieldIdField;
        
        private string valueField;

        /// <remarks/>
        public ulong categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        /// <remarks/>
        public string fieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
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
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        public string datatype {
            get {
                return this.datatypeField;
            }
            set {
                this.datatypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> minLength {
            get {
                return this.minLengthField;
            }
            set {
                this.minLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> maxLength {
            get {
                return this.maxLengthField;
            }
            set {
                this.maxLengthField = value;
            }
        }
        
        /// <remarks/>
        public string onModifyAction {
            get {
                return this.onModifyActionField;
            }
            set {
                this.onModifyActionField = value;
            }
        }
        
        /// <remarks/>
        public string listItems {
            get {
                return this.listItemsField;
            }
            set {
                this.listItemsField = value;
            }
        }
        
        /// <remarks/>
        public string defaultBehavior {
            get {
                return this.defaultBehaviorField;
            }
            set {
                this.defaultBehaviorField = value;
            }
        }
        
        /// <remarks/>
        public string datatypeName {
            get {
                return this.datatypeNameField;
            }
            set {
                this.datatypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string savedFieldId {
            get {
                return this.savedFieldIdField;
            }
            set {
                this.savedFieldIdField = value;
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
    public partial class TaskUserView : GenericView {
        
        private ulong taskIdField;
        
        private string accountIdField;
        
        private ulong domainIdField;
        
        private string roleField;
        
        private System.DateTime assignedDateField;
        
        private string assignedByField;
        
        private string statusCodeField;
        
        private string masterStatusField;
        
        private System.DateTime timestampField;
        
        private string fullNameField;

        private string assignedByFullNameField;

        /// <remarks/>
        public ulong taskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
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
        public System.DateTime assignedDate {
            get {
                return this.assignedDateField;
            }
            set {
                this.assignedDateField = value;
            }
        }
        
        /// <remarks/>
        public string assignedBy {
            get {
                return this.assignedByField;
            }
            set {
                this.assignedByField = value;
            }
        }
        
        /// <remarks/>
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string masterStatus {
            get {
                return this.masterStatusField;
            }
            set {
                this.masterStatusField = value;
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
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        /// <remarks/>
        public string assignedByFullName {
            get {
                return this.assignedByFullNameField;
            }
            set {
                this.assignedByFullNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TasksSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericView))]
    public partial class Tasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Tasks() {
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateTaskInit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateTaskInit(string groupId, string parentTaskId) {
            object[] results = this.Invoke("CreateTaskInit", new object[] {
                        groupId,
                        parentTaskId});
            return ((WsResponse)(results[0]));
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateTaskSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse CreateTaskSave(WsRequest request) {
            object[] results = this.Invoke("CreateTaskSave", new object[] {
                        request});
            return ((WsResponse)(results[0]));
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskCategoryFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse GetTaskCategoryFields(WsRequest request, string categoryId, string statusCode, string fieldType) {
            object[] results = this.Invoke("GetTaskCategoryFields", new object[] {
                        request,
                        categoryId,
                        statusCode,
                        fieldType});
            return ((WsResponse)(results[0]));
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskStatusSuccessors", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResponse GetTaskStatusSuccessors(string taskId, string groupId, string domainId, string categoryId, string statusSet, string withExtraInfo) {
            object[] results = this.Invoke("GetTaskStatusSuccessors", new object[] {
                        taskId,
                        groupId,
                        domainId,
                        categoryId,
                        statusSet,
                        withExtraInfo});
            return ((WsResponse)(results[0]));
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
    public partial class TsAction {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskHistoryItem {
    }
}
