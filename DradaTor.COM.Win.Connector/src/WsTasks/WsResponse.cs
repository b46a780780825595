namespace DradaTor.COM.Win.Connector.WsTasks {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WsResponse {
        
        private WsResult resultField;
        
        private TaskView taskField;
        
        private TaskView parentTaskField;
        
        private GroupView groupField;
        
        private GroupTaskCategoryView categoryField;
        
        private GroupTaskStatusView statusField;
        
        private GroupStatusSetView statusSetField;
        
        private TaskTextView taskTextField;
        
        private TaskView[] tasksField;
        
        private GroupView[] groupsField;
        
        private GroupTaskCategoryView[] categoriesField;
        
        private TsAction[] actionsControlField;
        
        private GroupTaskStatusView[] succStatusesField;
        
        private GroupStatusSetView[] statusSetsField;
        
        private CategoryFieldView[] categoryFieldsField;
        
        private TaskHistoryItem[] historyItemsField;

        private TaskUserView[] usersField;

        /// <remarks/>
        public WsResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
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
        public TaskView parentTask {
            get {
                return this.parentTaskField;
            }
            set {
                this.parentTaskField = value;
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
        public GroupTaskStatusView status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public GroupStatusSetView statusSet {
            get {
                return this.statusSetField;
            }
            set {
                this.statusSetField = value;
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
        public TaskView[] tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
        
        /// <remarks/>
        public GroupView[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        /// <remarks/>
        public GroupTaskCategoryView[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        /// <remarks/>
        public TsAction[] actionsControl {
            get {
                return this.actionsControlField;
            }
            set {
                this.actionsControlField = value;
            }
        }
        
        /// <remarks/>
        public GroupTaskStatusView[] succStatuses {
            get {
                return this.succStatusesField;
            }
            set {
                this.succStatusesField = value;
            }
        }
        
        /// <remarks/>
        public GroupStatusSetView[] statusSets {
            get {
                return this.statusSetsField;
            }
            set {
                this.statusSetsField = value;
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
        public TaskHistoryItem[] historyItems {
            get {
                return this.historyItemsField;
            }
            set {
                this.historyItemsField = value;
            }
        }

        /// <remarks/>
        public TaskUserView[] users
        {
            get
            {
                return this.usersField;
            }
            set
            {
                this.usersField = value;
            }
        }
    }
}
