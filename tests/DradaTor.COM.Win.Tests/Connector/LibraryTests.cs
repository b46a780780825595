/*
 * Tests parts of the Connector library that need no signed-in server: reading profiles from the
 * registry, FormTask's built-in hierarchy with its menu-driven page switching, and a text round
 * trip of an offline task. Field is the reflection helper that the other test classes import with
 * using static, to reach controls and data kept in private fields.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaTor.COM.Win.Connector;
using DradaTor.COM.Win.Connector.GUI;
using DradaTor.COM.Win.Controls.Library;
using Xunit;

namespace DradaTor.COM.Win.Tests.Connector
{
    public class LibraryTests
    {
        /// <summary>
        /// Reads a non-public instance field looked up on the owner's runtime type. If no such
        /// field exists, GetField returns null and GetValue throws. If the field holds another
        /// type, the cast throws. Either way a renamed or retyped control fails the test loudly.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ProfilesAreReadFromTheRegistry()
        {
            // With no profiles stored, the list is empty and opening a missing profile throws
            // TsException.
            TestProfiles.Clear();
            Assert.Empty(Profile.GetAll());
            Assert.Throws<TsException>(() => new Profile("Work"));

            // Work is written with a port, the proxy flag and a proxy address; Home is written
            // with a null password. The names are lower-cased and sorted before comparing, so
            // neither the case nor the order the registry returns matters.
            TestProfiles.Write("Work", "tasks.example:8080", "jdoe", "secret", true, "proxy.example:3128");
            TestProfiles.Write("Home", "tasks.example", "jdoe", null);
            Assert.Equal(new[] { "home", "work" }, Profile.GetAll().Select(n => n.ToLower()).OrderBy(n => n));

            Profile work = new Profile("Work");
            Assert.Equal("tasks.example:8080", work.Provider);
            Assert.Equal("jdoe", work.AccountId);
            // The password reads back as TestProfiles.Hash of the plain text, not as the text
            // itself. A profile written with a null password reads back as an empty string.
            Assert.Equal(TestProfiles.Hash("secret"), work.Password);
            Assert.True(work.UseProxy);
            Assert.False(work.SecuredConnection);
            Assert.Equal("proxy.example:3128", work.ProxyAddr);
            Assert.Equal("", new Profile("Home").Password);
        }

        [Fact]
        public void FormTaskShowsTheBuiltInHierarchyAndTheMenuPicksThePage()
        {
            TestProfiles.Clear();
            // The profile does not point at the server fixture, and no refresh is done. The test
            // expects only the built-in hierarchy.
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            using (FormTask form = new FormTask())
            {
                form.Show();
                // DoEvents runs the messages queued by Show before the controls are inspected.
                Application.DoEvents();
                ListBox menu = Field<ListBox>(form, "lbMenu");
                TreeView tree = Field<TreeView>(form, "treeHierarchy");
                PanelManager panels = Field<PanelManager>(form, "panelManager");

                // A new user's first dialog has the Category entry and shows the category page
                Assert.Equal(new[] { "Task Category" }, menu.Items.Cast<object>().Select(i => i.ToString()));
                // With no node selected, the menu holds only the category entry and the category
                // panel is shown.
                Assert.Same(Field<ManagedPanel>(form, "panelCategories"), panels.SelectedPanel);

                TreeNode domain = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Public domain", domain.Text);
                Assert.Equal(new[] { "Team Task", "My Task", "My Reminder" }, domain.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // Selecting My Task, the second child, adds three entries to the menu. Picking the
                // fourth entry (index 3) shows the description panel, whose index in the panel
                // manager is 4. So a menu position and the panel position it shows need not match.
                tree.SelectedNode = domain.Nodes[1];
                Assert.Equal(new[] { "Task Category", "Properties", "Timing", "Description" }, menu.Items.Cast<object>().Select(i => i.ToString()));
                menu.SelectedIndex = 3;
                ManagedPanel description = Field<ManagedPanel>(form, "panelDescription");
                Assert.Same(description, panels.SelectedPanel);
                Assert.Equal(4, panels.SelectedIndex);
                Assert.True(description.Visible);
                // Only the chosen panel is visible after the switch.
                Assert.Single(panels.Controls.Cast<Control>(), c => c.Visible);
                form.Close();
            }
        }

        [Fact]
        public void OfflineTaskSurvivesSerializeAndDeserialize()
        {
            TestProfiles.Clear();
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            // The session is initialized from the profile but never authenticates; serialization
            // needs no server.
            Session session = new Session();
            session.Initialize("Local");

            // The views are built by hand with the ids and status fields an offline task carries.
            // The group is marked Modified so the round trip can be checked for keeping view
            // states.
            DradaTor.COM.Win.Connector.WsGroups.GroupView group = new DradaTor.COM.Win.Connector.WsGroups.GroupView { groupId = 1, domainId = 1, name = "Public domain", m_state = DradaTor.COM.Win.Connector.WsGroups.ViewState.Modified };
            DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView category = new DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView { categoryId = 2, groupId = 1, domainId = 1, category = "My Task", statusSet = "MyTask" };
            DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView status = new DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView { statusSet = "MyTask", statusCode = "Created", actionResponsible = "Leave", setMasterStatus = "Unsolved" };

            Task task = new Task(session);
            task.PrepareNew(null, group, category, status);
            task.TaskView.name = "Offline task to be sent later";
            task.SetUserField(new DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView { fieldId = "F1", value = "42" });

            // The copy keeps the name, the creator taken from the profile's account, the category
            // id, the status code, the master status taken from setMasterStatus, both view states
            // and the user field. Its result comes back with code 0.
            Task.Serialized copy = Task.Deserialize(task.Serialize());
            Assert.Equal("Offline task to be sent later", copy.request.task.name);
            Assert.Equal("jdoe", copy.request.task.createdBy);
            Assert.Equal(2UL, copy.request.task.categoryId);
            Assert.Equal("Created", copy.request.task.statusCode);
            Assert.Equal("Unsolved", copy.request.task.masterStatus);
            Assert.Equal(DradaTor.COM.Win.Connector.WsTasks.ViewState.Added, copy.request.task.m_state);
            Assert.Equal(DradaTor.COM.Win.Connector.WsTasks.ViewState.Modified, copy.request.group.m_state);
            Assert.Equal("42", copy.request.categoryFields.Single(f => f.fieldId == "F1").value);
            Assert.Equal(0U, copy.result.resultCode);
        }
    }
}
