/*
 * Holds serializable tag objects that group a domain's groups, categories, statuses and user
 * fields, and the login dialog that collects the provider, account id and password. StatusTag and
 * UserFieldTag convert to and from the tasks service views in two ways: StatusTag copies each
 * member by hand, while UserFieldTag matches members by name through Utils.CastToObject. FormLogin
 * never hands out the typed password, only a hash of it.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
           

namespace DradaTor.COM.Win.Connector.GUI
{
    [Serializable]
    public class DomainTag
    {
        public DradaTor.COM.Win.Connector.WsGroups.GroupView domainView;
        public List<GroupTag> groups;

        public List<CategoryTag> categories;

    }

    [Serializable]
    public class GroupTag
    {
        /// <summary>
        /// A group tag keeps the view of its domain alongside its own group view.
        /// </summary>
        public DradaTor.COM.Win.Connector.WsGroups.GroupView domainView;
        public DradaTor.COM.Win.Connector.WsGroups.GroupView groupView;
        public List<CategoryTag> categories;
    }

    [Serializable]
    public class CategoryTag
    {
        public DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView categoryView;
        public List<StatusTag> statuses;
    }

    [Serializable]
    public class UserFieldTag
    {
        public ulong categoryId;
        public String fieldId;
        public String type;
        public String fieldName;
        public String datatype;
        public Nullable<long> minLength;
        public Nullable<long> maxLength;
        public String onModifyAction;
        public String listItems;
        public String defaultBehavior;
        public String datatypeName;
        public String value;

        /// <summary>
        /// Copies each public property or field of the view whose name equals one of this class's
        /// fields; members without a match keep their defaults.
        /// </summary>
        public static UserFieldTag FromView(DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView view)
        {
            return Utils.CastToObject(view, typeof(UserFieldTag)) as UserFieldTag;
        }

        /// <summary>
        /// Reverse of FromView: fills the view's writable properties and fields that share a name
        /// with the fields here.
        /// </summary>
        public static DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView ToView(UserFieldTag tag)
        {
            return Utils.CastToObject(tag, typeof(DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView)) as DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView;
        }
    }

    [Serializable]
    public class StatusTag
    {
        public ulong domainId;
        public String statusSet;
        public String statusCode;
        public String statusText;
        public String flagManual;
        public String actionResponsible;
        public String setMasterStatus;
        public String notifCode;
        public String beforeChangeResponsibleRole;
        public String afterChangeResponsibleRole;
        /// <summary>
        /// Neither FromView nor ToView touches this list, so it is null after FromView unless it is
        /// filled separately.
        /// </summary>
        public List<UserFieldTag> fields;
        public Boolean needStatusControlDate = false;


        /// <summary>
        /// Each status member is copied one by one; the fields list is left out.
        /// </summary>
        public static StatusTag FromView(DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView view)
        {
            StatusTag tag = new StatusTag();
            tag.domainId = view.domainId;
            tag.statusSet = view.statusSet;
            tag.statusCode = view.statusCode;
            tag.statusText = view.statusText;
            tag.flagManual = view.flagManual;
            tag.actionResponsible = view.actionResponsible;
            tag.setMasterStatus = view.setMasterStatus;
            tag.notifCode = view.notifCode;
            tag.beforeChangeResponsibleRole = view.beforeChangeResponsibleRole;
            tag.afterChangeResponsibleRole = view.afterChangeResponsibleRole;
            tag.needStatusControlDate = view.needStatusControlDate;
            return tag;
        }

        public static DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView ToView(StatusTag tag)
        {
            DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView view = new DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView();
            view.domainId = tag.domainId;
            view.statusSet = tag.statusSet;
            view.statusCode = tag.statusCode;
            view.statusText = tag.statusText;
            view.flagManual = tag.flagManual;
            view.actionResponsible = tag.actionResponsible;
            view.setMasterStatus = tag.setMasterStatus;
            view.notifCode = tag.notifCode;
            view.beforeChangeResponsibleRole = tag.beforeChangeResponsibleRole;
            view.afterChangeResponsibleRole = tag.afterChangeResponsibleRole;
            view.needStatusControlDate = tag.needStatusControlDate;
            return view;
        }
    }


    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        public string Provider
        {
            // The text box is read-only in the dialog, so the caller supplies the provider through
            // this setter.
            get { return textProvider.Text; }
            set { textProvider.Text = value; }
        }

        public string AccountId
        {
            get { return textAccountId.Text; }
            set { textAccountId.Text = value; }
        }

        /// <summary>
        /// Returns the Base64 text of the SHA-512 hash of the typed text's UTF-16 little-endian
        /// bytes; the 64 hash bytes always give 88 characters, whatever the password length.
        /// </summary>
        public string Password
        {
            get 
            {
                UnicodeEncoding encoding = new UnicodeEncoding();
                byte[] plainText = encoding.GetBytes(this.textPassword.Text);
                SHA512Managed sha512 = new SHA512Managed();
                byte[] hash = sha512.ComputeHash(plainText);
                return Convert.ToBase64String(hash);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller see OK and then read the
            // properties.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
