/*
 * Defines the XML data contracts for a group-management web service: a WsRequest names an
 * operation in commandId and carries single records and arrays of view records, and a WsResponse
 * returns a WsResult status plus arrays of the same and a few response-only view types. Every
 * class whose name ends in View derives from GenericView, whose m_state marks a record as
 * Unchanged, Added or Modified. The XmlInclude list on GenericView lets XmlSerializer recognize
 * each subtype. All types share the tempuri.org XML namespace, and no property sets its own
 * element name, so renaming a property changes the wire format the service must match.
 */
namespace DradaTor.COM.Win.Connector.WsGroups
{
    /// <summary>
    /// Status block carried in WsResponse.result; the two codes are plain unsigned numbers with no
    /// mapping to meanings anywhere in this namespace.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class WsResult
    {
        /// <summary>
        /// Being uint, a negative number in incoming XML makes deserialization fail instead of
        /// wrapping around.
        /// </summary>
        public uint resultCode { get; set; }
        public uint resultSubCode { get; set; }
        /// <summary>
        /// When message or stackTrace is null, XmlSerializer omits the element, and an absent
        /// element deserializes back to null, so readers should expect null as well as empty text.
        /// </summary>
        public string message { get; set; }
        public string stackTrace { get; set; }
    }
    /// <summary>
    /// Request envelope: commandId selects the operation, and the other properties are inputs an
    /// operation may or may not use; any left null is left out of the XML.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class WsRequest
    {
        public string commandId { get; set; }
        public GroupView group { get; set; }
        /// <summary>
        /// domain reuses GroupView, so a domain travels with exactly the same fields as a group,
        /// including groupId and domainId.
        /// </summary>
        public GroupView domain { get; set; }
        public GroupTaskCategoryView category { get; set; }
        public GroupRoleView authRole { get; set; }
        public GroupMemberView authUser { get; set; }
        /// <summary>
        /// authOwner is the only request input typed AuthorizationOwnerView; no response property
        /// carries that type.
        /// </summary>
        public AuthorizationOwnerView authOwner { get; set; }

        /// <summary>
        /// Each array serializes as a wrapper element whose items are named after the item type,
        /// for example members holding GroupMemberView elements; an empty array writes an empty
        /// wrapper, while null leaves the wrapper out, so the two cases stay distinguishable.
        /// </summary>
        public GroupMemberView[] members { get; set; }
        public AuthorizationView[] authorizations { get; set; }
        public GroupTaskCategoryView[] categories { get; set; }
        public GroupRoleView[] roles { get; set; }
        public CategoryFieldView[] categoryFields { get; set; }
        public CategoryFieldBehaviorView[] fieldBehaviors { get; set; }
        public CategoryTSCView[] tscs { get; set; }
        public CategoryTSCStatusView[] tscStatuses { get; set; }
        public CategoryTSCStepView[] tscSteps { get; set; }
    }
    /// <summary>
    /// Response envelope returned for a request; result holds the status, and the other properties
    /// are filled according to the operation, with null ones absent from the XML.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class WsResponse
    {
        /// <summary>
        /// result is a separate WsResult object, so a response with no result element deserializes
        /// with result null, and reading its codes then throws.
        /// </summary>
        public WsResult result { get; set; }

        public GroupView group { get; set; }
        public GroupTaskCategoryView category { get; set; }
        /// <summary>
        /// groups holds a list while group holds a single record; both use GroupView, so the same
        /// fields appear in either form.
        /// </summary>
        public GroupView[] groups { get; set; }
        /// <summary>
        /// TsAction has no members, so each entry in actionsControl carries no data of its own; any
        /// child content arriving inside those elements is skipped by XmlSerializer as unknown.
        /// </summary>
        public TsAction[] actionsControl { get; set; }

        /// <summary>
        /// domains, like WsRequest.domain, reuses GroupView rather than a type of its own.
        /// </summary>
        public GroupView[] domains { get; set; }
        public GroupStatusSetView[] statusSets { get; set; }
        public GroupMemberView[] members { get; set; }
        public AuthorizationView[] authorizations { get; set; }
        public GroupTaskCategoryView[] categories { get; set; }
        public GroupRoleView[] roles { get; set; }
        public CategoryFieldView[] categoryFields { get; set; }
        /// <summary>
        /// fieldDatatypes, statusSets and statuses occur only in the response; WsRequest has no
        /// matching properties, so those records cannot be sent back through this envelope.
        /// </summary>
        public DatatypeView[] fieldDatatypes { get; set; }
        public CategoryFieldBehaviorView[] fieldBehaviors { get; set; }
        public GroupTaskStatusView[] statuses { get; set; }
        public CategoryTSCView[] tscs { get; set; }
        public CategoryTSCStatusView[] tscStatuses { get; set; }
        public CategoryTSCStepView[] tscSteps { get; set; }
    }
    // Base of all view records; each XmlInclude registers one subtype so XmlSerializer can write
    // and read a subtype wherever GenericView is the declared type, marking it with xsi:type. A
    // new subtype must be added to this list, or serializing it through a GenericView reference
    // throws.
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationOwnerView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupMemberView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupTaskCategoryView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupRoleView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryFieldView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(DatatypeView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryFieldBehaviorView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupTaskStatusView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryTSCView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryTSCStatusView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryTSCStepView))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupStatusSetView))]
    public class GenericView
    {
        // m_state defaults to Unchanged, the enum's first member with value 0, and is written as
        // the member's name rather than its number.
        public ViewState m_state { get; set; }
    }
    /// <summary>
    /// Group record; the same shape is used for domains in both request and response.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupView : GenericView
    {
        /// <summary>
        /// ulong identifiers default to 0 when not set and are always written, so 0 on the wire
        /// cannot be told apart from an unset id.
        /// </summary>
        public ulong groupId { get; set; }
        public string type { get; set; }
        public ulong domainId { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public string ownedBy { get; set; }
        /// <summary>
        /// Non-nullable DateTime is always written; if never assigned it goes out as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime createdDate { get; set; }
        public string createdBy { get; set; }
        /// <summary>
        /// IsNullable makes XmlSerializer write null as an element with xsi:nil set to true instead
        /// of omitting it, and read that form back as null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> closedDate { get; set; }
        public string accessibility { get; set; }
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<ulong> authId { get; set; }
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> deletedDate { get; set; }
        /// <summary>
        /// timestamp, like createdDate, is never null and falls back to DateTime.MinValue when
        /// unset.
        /// </summary>
        public System.DateTime timestamp { get; set; }
        public ulong defaultCategoryId { get; set; }
        public string description { get; set; }
        public ulong defaultCalendarGroupId { get; set; }
        public string defaultCalendarName { get; set; }

        /// <summary>
        /// XmlSerializer writes these after the properties above because elements follow
        /// declaration order, so moving a property changes the element order in the XML.
        /// </summary>
        public string account { get; set; }
        public string accountId { get; set; }
        public string groupName { get; set; }
        public string domainName { get; set; }
        public string accountRole { get; set; }
        /// <summary>
        /// These bool flags are always written and default to false, so an absent element in
        /// incoming XML also reads as false.
        /// </summary>
        public bool isGroupMember { get; set; }
        public bool isMembershipRequest { get; set; }
        /// <summary>
        /// tasksCount is a signed int, unlike the unsigned identifiers in this class.
        /// </summary>
        public int tasksCount { get; set; }
        public bool canOpen { get; set; }
        public bool canDelete { get; set; }
        public bool canCreateTask { get; set; }
        public string createdByName { get; set; }
        public string ownedByName { get; set; }
    }
    /// <summary>
    /// Owner of an authorization, identified by an optional authId, an optional numeric objectId1
    /// and a string objectId2, with a kind given by type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AuthorizationOwnerView : GenericView
    {
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<ulong> authId { get; set; }
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<ulong> objectId1 { get; set; }
        public string objectId2 { get; set; }
        /// <summary>
        /// type uses the Type enum declared in this namespace, which, as the nearer declaration,
        /// wins over System.Type for unqualified uses of Type inside this namespace.
        /// </summary>
        public Type type { get; set; }
    }
    /// <summary>
    /// Task category record tied to a group and domain through groupId and domainId.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupTaskCategoryView : GenericView
    {
        public ulong categoryId { get; set; }
        public string category { get; set; }
        public ulong groupId { get; set; }
        public ulong domainId { get; set; }
        public string statusSet { get; set; }
        public string taskTimingControl { get; set; }
        public System.DateTime timestamp { get; set; }
        public string state { get; set; }
        public string status { get; set; }
        public string source { get; set; }
        /// <summary>
        /// isDefault and isSuppressed default to false and are always written.
        /// </summary>
        public bool isDefault { get; set; }
        public bool isSuppressed { get; set; }
    }

    /// <summary>
    /// Status set record scoped to a domain; its statusSet string is the same kind of value held by
    /// GroupTaskCategoryView.statusSet and GroupTaskStatusView.statusSet.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupStatusSetView : GenericView
    {
        public ulong domainId { get; set; }
        public string statusSet { get; set; }
        public System.DateTime createdDate { get; set; }
        public string createdBy { get; set; }
    }
    /// <summary>
    /// Membership record linking an account, by its string accountId, to a group in a domain with a
    /// role.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupMemberView : GenericView
    {
        public ulong groupId { get; set; }
        public string accountId { get; set; }
        public ulong domainId { get; set; }
        public string role { get; set; }
        public string accountStatus { get; set; }
        public System.DateTime assignedDate { get; set; }
        /// <summary>
        /// authId may be null and is then sent with xsi:nil.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<ulong> authId { get; set; }
        public System.DateTime timestamp { get; set; }

        public string fullName { get; set; }
        public string authKind { get; set; }
        /// <summary>
        /// accountAuthId, unlike authId above, is a plain ulong, so a missing value reads as 0
        /// rather than null.
        /// </summary>
        public ulong accountAuthId { get; set; }
    }
    /// <summary>
    /// Authorization record; here authId is a required ulong, unlike the nullable authId on
    /// GroupView, AuthorizationOwnerView and GroupMemberView.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AuthorizationView : GenericView
    {
        public ulong authId { get; set; }
        public ulong activityReportId { get; set; }
        public ulong domainId { get; set; }
        public string role { get; set; }
        public string activityId { get; set; }
        public string objectType { get; set; }
        public string permission { get; set; }

        public string activityName { get; set; }
        public string sourceTable { get; set; }
        public bool defaultAuth { get; set; }
        public bool isInternal { get; set; }
        /// <summary>
        /// authLevel is unsigned; a negative value in incoming XML makes deserialization fail.
        /// </summary>
        public uint authLevel { get; set; }
        public string defaultPermission { get; set; }
    }
    /// <summary>
    /// Role record scoped to a domain; the same type serves WsRequest.authRole, WsRequest.roles and
    /// WsResponse.roles.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupRoleView : GenericView
    {
        public ulong domainId { get; set; }
        public string role { get; set; }
        public string category { get; set; }
        public string status { get; set; }
        public string initialRole { get; set; }
    }
    /// <summary>
    /// Field definition within a category, keyed by categoryId and the string fieldId.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CategoryFieldView : GenericView
    {
        public ulong categoryId { get; set; }
        public string fieldId { get; set; }
        public string type { get; set; }
        public string fieldName { get; set; }
        public string datatype { get; set; }
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> minLength { get; set; }
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> maxLength { get; set; }
        public string onModifyAction { get; set; }
        /// <summary>
        /// listItems is one string rather than an array, so any list it holds travels inside a
        /// single element's text.
        /// </summary>
        public string listItems { get; set; }
        public string defaultBehavior { get; set; }

        public string datatypeName { get; set; }
        public string savedFieldId { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Datatype record pairing a datatype value with a name; returned only through
    /// WsResponse.fieldDatatypes.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DatatypeView : GenericView
    {
        public string datatype { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Per-field behavior record; it shares categoryId and fieldId with CategoryFieldView and adds
    /// taskStatus, displayPhase and behavior strings.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CategoryFieldBehaviorView : GenericView
    {
        public ulong categoryId { get; set; }
        public string fieldId { get; set; }
        public string taskStatus { get; set; }
        public string displayPhase { get; set; }
        public string behavior { get; set; }
    }

    /// <summary>
    /// Task status record within a domain's status set, keyed by statusSet and statusCode.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GroupTaskStatusView : GenericView
    {
        public ulong domainId { get; set; }
        public string statusSet { get; set; }
        public string statusCode { get; set; }
        public string statusText { get; set; }
        /// <summary>
        /// flagManual is a string, not a bool, so whatever text the service sends is passed through
        /// unchanged.
        /// </summary>
        public string flagManual { get; set; }
        public string actionResponsible { get; set; }
        public string setMasterStatus { get; set; }
        public string notifCode { get; set; }
        public string beforeChangeResponsibleRole { get; set; }
        public string afterChangeResponsibleRole { get; set; }
        /// <summary>
        /// needStatusControlDate is the only bool here; it defaults to false and is always written.
        /// </summary>
        public bool needStatusControlDate { get; set; }
    }
    /// <summary>
    /// Status control record attached to a category by categoryId and identified by the string
    /// statusControlId.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CategoryTSCView : GenericView
    {
        public ulong categoryId { get; set; }
        public string statusControlId { get; set; }
        public System.DateTime createdDate { get; set; }
        public string createdBy { get; set; }

        /// <summary>
        /// savedStatusControlId is a second string beside statusControlId; both are serialized
        /// independently.
        /// </summary>
        public string savedStatusControlId { get; set; }
    }
    /// <summary>
    /// Values travel as their names, so renaming a member changes the XML, and an incoming name not
    /// listed here makes XmlSerializer throw during deserialization.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ViewState
    {
        Unchanged,
        Added,
        Modified,
    }
    /// <summary>
    /// Single-member enum used by AuthorizationOwnerView.type; Account is its only accepted value,
    /// and any other text fails deserialization.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum Type
    {
        Account,
    }
    /// <summary>
    /// Has no properties, so each instance serializes as an empty element and deserializes to an
    /// empty object.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TsAction
    {
    }
    /// <summary>
    /// Declares nothing beyond the inherited m_state, so each element in tscStatuses round-trips
    /// only that state.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CategoryTSCStatusView : GenericView
    {
    }
    /// <summary>
    /// Like CategoryTSCStatusView, carries only the inherited m_state, so entries in tscSteps hold
    /// no other data.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CategoryTSCStepView : GenericView
    {
    }
}
