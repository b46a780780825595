/*
 * Drives FormTask through its private controls against the shared server fixture. Each test first
 * writes the Local profile for the server, then shows the form and works its refresh button, tree
 * selection, text fields and create button the way a user would. The first test checks two things:
 * a second form instance reads the hierarchy that the first refresh left behind, and a task
 * created on a domain node lands in the expected group and category. The second test checks that a
 * failed sign-in keeps the dialog open, and that a later refresh succeeds once the profile holds
 * the right password.
 */
using System.Linq;
using System.Windows.Forms;
using DradaTor.COM.Win.Connector.GUI;
using DradaTor.COM.Win.Controls.Library;
using Xunit;
using static DradaTor.COM.Win.Tests.Connector.LibraryTests;

namespace DradaTor.COM.Win.Tests.Connector
{
    /// <summary>
    /// Sharing the "Server" collection with ServerJobsTests makes xUnit run the two classes one
    /// after another, not in parallel. The ServerFixture injected into the constructor is the
    /// collection's shared instance, and both classes rewrite the stored profiles.
    /// </summary>
    [Collection("Server")]
    public class FormTaskTests : DialogDriver
    {
        private readonly ServerFixture server;

        public FormTaskTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Finds the single top-level tree node whose text matches the name, ignoring case. Single
        /// throws when no node or several nodes match, so a missing or duplicated domain fails the
        /// test right here.
        /// </summary>
        private static TreeNode Domain(FormTask form, string name)
        {
            // Mono's registry gives the cached key names back in lower case
            return Field<TreeView>(form, "treeHierarchy").Nodes.Cast<TreeNode>().Single(n => n.Text.ToLower() == name.ToLower());
        }

        [Fact]
        public void RefreshKeepsTheDomainCategoriesThroughTheCacheAndCreatesInTheDefaultOne()
        {
            // The profile must exist before the form is created, because the form's refresh signs
            // in with it.
            TestProfiles.Write("Local", server.Provider, "demo", "demo1234");
            using (FormTask form = new FormTask())
            {
                form.Show();
                // After the refresh, the domain must have the Development group as a child node.
                // The Support Request category must appear in the domain tag's categories list.
                Field<Button>(form, "toolRefresh").PerformClick();
                TreeNode acme = Domain(form, "Acme Corp");
                Assert.Contains(acme.Nodes.Cast<TreeNode>(), n => n.Tag is GroupTag && n.Text == "Development");
                Assert.Contains(((DomainTag)acme.Tag).categories, c => c.categoryView.category == "Support Request");
                form.Close();
            }

            // Opened again, the tree comes from the cache
            using (FormTask form = new FormTask())
            {
                // This form is never refreshed. On this load the category becomes a CategoryTag
                // child node of the domain, whereas after the refresh it appeared only in the
                // tag's list.
                form.Show();
                TreeNode acme = Domain(form, "Acme Corp");
                Assert.Contains(acme.Nodes.Cast<TreeNode>(), n => n.Tag is CategoryTag && ((CategoryTag)n.Tag).categoryView.category == "Support Request");

                // Selecting the domain node is what enables the create button. The Customer user
                // field is found by its generated control name anywhere inside the user-fields
                // panel.
                Field<TreeView>(form, "treeHierarchy").SelectedNode = acme;
                Assert.True(Field<Button>(form, "btnCreateTask").Enabled);
                Field<TextBox>(form, "textTaskName").Text = "Renew the support contract";
                Field<ManagedPanel>(form, "panelUserFields").Controls.Find("fieldControl_Customer", true).Single().Text = "Acme Ltd";
                Field<Button>(form, "btnCreateTask").PerformClick();

                Assert.True(form.WasCreated);
                // Group 2 and category 4 are the domain and its Support Request category, which
                // the server marks as that domain's default.
                Assert.True(server.Printed("group=2 category=4 status=New name=Renew the support contract"));
            }
        }

        [Fact]
        public void AFailedSignInKeepsAnOnlineTaskInTheDialogAndIsTriedAgainAtTheNextRefresh()
        {
            // The stored password is wrong, so the sign-in during the refresh fails.
            TestProfiles.Write("Local", server.Provider, "demo", "not the password");
            using (FormTask form = new FormTask { Mode = FormTask._Mode.Online })
            {
                form.Show();
                Answer(() => Field<Button>(form, "toolRefresh").PerformClick());

                TreeView tree = Field<TreeView>(form, "treeHierarchy");
                // Without a sign-in, the tree still offers a first domain with a My Task node to
                // pick.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Task");
                Field<TextBox>(form, "textTaskName").Text = "Wait for the sign-in";
                Answer(() => Field<Button>(form, "btnCreateTask").PerformClick());
                // In Online mode, a task that cannot be sent must leave the dialog visible and
                // without an OK result.
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                // Once the profile has the right password, the next refresh signs in
                TestProfiles.Write("Local", server.Provider, "demo", "demo1234");
                Field<Button>(form, "toolRefresh").PerformClick();
                Assert.Contains(Domain(form, "Acme Corp").Nodes.Cast<TreeNode>(), n => n.Text == "Development");
                // Exactly two error dialogs are expected, one for each action run while the
                // password was wrong. The successful refresh must add none.
                Assert.Equal(new[] { "DradaTor.COM error", "DradaTor.COM error" }, Dialogs);
            }
        }
    }
}
