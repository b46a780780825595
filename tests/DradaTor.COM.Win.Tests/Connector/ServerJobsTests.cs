/*
 * Each test gets a session, either from the server fixture's SignIn or from a profile written with
 * TestProfiles. It then calls the static job classes or the Group, Category and Task objects and
 * checks the returned views, the server's printout or the TsException message. xUnit builds a new
 * instance per test, so the constructor clears the stored profiles before every test, and each
 * test that needs a profile writes its own.
 */
using System;
using System.Linq;
using DradaTor.COM.Win.Connector;
using Xunit;
using G = DradaTor.COM.Win.Connector.WsGroups;
using T = DradaTor.COM.Win.Connector.WsTasks;

namespace DradaTor.COM.Win.Tests.Connector
{
    /// <summary>
    /// Every server job of the Connector, against the DradaTor.COM stand-in, as a program would call it
    /// </summary>
    [Collection("Server")]
    public class ServerJobsTests
    {
        private readonly ServerFixture server;

        public ServerJobsTests(ServerFixture server)
        {
            this.server = server;
            TestProfiles.Clear();
        }

        [Fact]
        public void SignInWithTheStoredPasswordAndOnlyWithIt()
        {
            // A signed-in session holds exactly one cookie.
            Session session = server.SignIn();
            Assert.Equal(1, session.HttpCookies.Count);

            TestProfiles.Write("Wrong", server.Provider, "demo", "not the password");
            Session wrong = new Session();
            wrong.Initialize("Wrong");
            // A wrong password fails at Authenticate. A call on the same unauthenticated session
            // then fails with a different message, so the two refusals can be told apart.
            Assert.Equal("Invalid account identification or password.", Assert.Throws<TsException>(() => wrong.Authenticate()).Message);

            // Without a sign-in the server refuses the calls
            Assert.Equal("Not signed in to DradaTor.COM.", Assert.Throws<TsException>(() => new Group(wrong).Read(3)).Message);
        }

        [Fact]
        public void LoadTheGroupsAndTheirCategories()
        {
            Session session = server.SignIn();

            G.GroupView[] groups = Groups.Load(session);
            // Domains and groups come back in one list, told apart by type. A domain names its
            // default category, and accountRole reports membership, including for groups the
            // account is not a member of.
            Assert.Contains(groups, g => g.groupId == 1 && g.type == "Domain" && g.name == "Public domain" && g.defaultCategoryId == 1);
            Assert.Contains(groups, g => g.name == "Development" && g.type == "Group" && g.domainId == 2 && g.accountRole == "Member");
            Assert.Contains(groups, g => g.name == "Sales" && g.accountRole == "Not member");

            // Categories are requested with the domain id as a string. Suppressed ones are still
            // returned but flagged, and domain 1 yields its three built-in categories in this
            // order.
            G.GroupTaskCategoryView[] categories = Groups.GetTaskCategories(session, "2");
            Assert.Contains(categories, c => c.category == "Support Request" && c.isDefault && c.statusSet == "Support");
            Assert.Contains(categories, c => c.category == "Old Request" && c.isSuppressed);
            Assert.Equal(new[] { "Team Task", "My Task", "My Reminder" }, Groups.GetTaskCategories(session, "1").Select(c => c.category));
        }

        [Fact]
        public void CreateAGroupThenReadAndChangeIt()
        {
            Session session = server.SignIn();
            // The init answer for domain 2 carries a blank group and exactly one domain. The name
            // gets a GUID in N format (32 hex digits, no dashes), so each run asks for a new name
            // on the same fixture.
            G.WsResponse init = Groups.CreateGroupInit(session, 2);
            G.WsRequest request = new G.WsRequest { group = init.group, domain = init.domains.Single() };
            request.group.name = "Quality " + Guid.NewGuid().ToString("N");

            // A result code of 0 is success, and the new id comes back in the returned group.
            G.WsResponse created = Groups.CreateGroupSave(session, request);
            Assert.Equal(0U, created.result.resultCode);

            Group group = new Group(session);
            group.Read(created.group.groupId);
            Assert.Equal(request.group.name, group.GroupView.name);
            // The creating account becomes Owner, and the new group has exactly one category, its
            // default.
            Assert.Equal("Owner", group.GroupView.accountRole);
            Assert.Equal(group.GroupView.defaultCategoryId, group.Categories.Single().categoryId);

            group.GroupView.description = "Checks every release";
            group.Save();
            group.Read(created.group.groupId);
            Assert.Equal("Checks every release", group.GroupView.description);

            // Reading an unknown id throws TsException with that id in the message.
            Assert.Equal("DradaTor.COM group [id = 999] not found.", Assert.Throws<TsException>(() => group.Read(999)).Message);
        }

        [Fact]
        public void CreateCategoriesNewAndAsCopyThenChangeTheirFields()
        {
            Category category = new Category(server.SignIn());
            category.PrepareNew(2);
            category.CategoryView.category = "Incident";
            ulong incidentId = category.Create();

            // With a second id, PrepareNew starts from a copy of category 4, Support Request. The
            // copy records its source as the text "4" and carries over the Customer and Contract
            // fields.
            category.PrepareNew(2, 4);
            Assert.Equal("Support Request", category.CategoryView.category);
            category.CategoryView.category = "Support Request (VIP)";
            ulong copyId = category.Create();
            Assert.NotEqual(incidentId, copyId);

            category.Read(2, copyId);
            Assert.Equal("4", category.CategoryView.source);
            var fields = category.CategoryFields.ToList();
            Assert.Equal(new[] { "Customer", "Contract" }, fields.Select(f => f.fieldName));
            // A field is added by appending a view marked Added to the list given to SetFields.
            // List items are separated by a newline and read back unchanged after Save.
            fields.Add(new G.CategoryFieldView { fieldName = "Channel", type = "User", datatype = "list", listItems = "Phone\nMail", defaultBehavior = "Required", m_state = G.ViewState.Added });
            category.SetFields(fields);
            category.Save();

            category.Read(2, copyId);
            Assert.Equal("Phone\nMail", category.CategoryFields.Single(f => f.fieldName == "Channel").listItems);
            // Reading the first category again shows that creating the copy left it untouched.
            category.Read(2, incidentId);
            Assert.Equal("Incident", category.CategoryView.category);
        }

        [Fact]
        public void CreateTasksOnline()
        {
            Session session = server.SignIn();

            // The service calls as they are
            T.WsResponse init = Tasks.CreateTaskInit(session, 1, null);
            // The request takes the single group and the first category from the init answer. The
            // status code is the first successor status that the init returned.
            T.WsRequest request = new T.WsRequest { group = init.groups.Single(), category = init.categories.First() };
            request.task = new T.TaskView { groupId = 1, domainId = 1, categoryId = 1, statusSet = "DradaTorard", statusCode = init.succStatuses[0].statusCode, name = "Plan the release", m_state = T.ViewState.Added };
            T.WsResponse parent = Tasks.CreateTaskSave(session, request);
            Assert.Equal(0U, parent.result.resultCode);

            // A sub-task through Task: group Development, category changed from Feature to Bug, a status whose responsible is chosen
            Task task = new Task(session);
            // The parent task id makes this a sub-task in group 3 with category 7. Switching to
            // category 6 replaces the successor statuses and the category fields.
            task.PrepareNew(parent.task.taskId, 3, 7);
            task.SetTaskCategory(6);
            Assert.Equal(new[] { "New", "Assigned", "Waiting" }, task.SuccStatuses.Select(s => s.statusCode));
            // For a status whose responsible is chosen, SetStatus writes the given id into the
            // task view.
            task.SetStatus("Assigned", "jane");
            Assert.Equal("jane", task.TaskView.responsibleId);
            Assert.Equal("Edit", task.CategoryFields.Single(f => f.fieldName == "Reproduced").defaultBehavior);

            task.TaskView.name = "Crash when saving a report";
            task.SetText("Steps: open a report, press Save.");
            // A user field is changed on its own view and then handed back through SetUserField.
            // SetTiming from today to two days later turns hasTiming on.
            T.CategoryFieldView severity = task.CategoryFields.Single(f => f.fieldName == "Severity");
            severity.value = "High";
            task.SetUserField(severity);
            task.SetTiming(DateTime.Today, DateTime.Today.AddDays(2));
            Assert.True(task.TaskView.hasTiming);
            task.Create();

            // The printout shows group 3, category 6 and status Assigned, so both the category
            // switch and the status choice reached the server.
            Assert.True(server.Printed("group=3 category=6 status=Assigned name=Crash when saving a report"));
        }

        [Fact]
        public void DeliverOfflineTasksLater()
        {
            Session session = server.SignIn();
            G.GroupView publicDomain = Groups.Load(session).Single(g => g.groupId == 1);
            G.GroupView development = Groups.Load(session).Single(g => g.groupId == 3);

            // Prepared offline from the views, as FormTask does, and kept as text
            Task offline = new Task(session);
            offline.PrepareNew(null, publicDomain, Groups.GetTaskCategories(session, "1").Single(c => c.categoryId == 2),
                new T.GroupTaskStatusView { statusSet = "MyTask", statusCode = "Created", actionResponsible = "Leave", setMasterStatus = "Unsolved" });
            offline.TaskView.name = "Written on the train";
            // The whole task is kept as one string. A fresh Task prepared from the deserialized
            // request is then created, and the printout confirms its group, category and status
            // arrived.
            string kept = offline.Serialize();

            Task later = new Task(session);
            later.PrepareNew(Task.Deserialize(kept).request);
            later.Create();
            Assert.True(server.Printed("group=1 category=2 status=Created name=Written on the train"));

            // A bug without its required Severity is refused, and the refusal stays with the task
            Task bug = new Task(session);
            // This task uses category 6 in the development group but sets no Severity value, which
            // the server requires in status New.
            bug.PrepareNew(null, development, Groups.GetTaskCategories(session, "3").Single(c => c.categoryId == 6),
                new T.GroupTaskStatusView { statusSet = "Support", statusCode = "New", actionResponsible = "Leave", setMasterStatus = "Unsolved" });
            bug.TaskView.name = "Printer offline";
            Task refused = new Task(session);
            refused.PrepareNew(Task.Deserialize(bug.Serialize()).request);
            // Create throws with the server's message and keeps the result: LastResult has code 1,
            // and the serialized task carries the same message. FormMonitor reads that stored
            // result to show a queued task as failed.
            string message = Assert.Throws<TsException>(() => refused.Create()).Message;
            Assert.Equal("The user field 'Severity' is required in status 'New'.", message);
            Assert.Equal(1U, refused.LastResult.resultCode);
            Assert.Equal(message, Task.Deserialize(refused.Serialize()).result.message);
        }

        [Fact]
        public void GetTheLatestVersionThroughTheProxySetting()
        {
            // The provider is a web host name, while the proxy address is the fixture's. The
            // version is expected to come back through that proxy setting.
            TestProfiles.Write("Web", "www.dradator.com", "demo", "demo1234", true, server.Provider);
            Session session = new Session();
            session.Initialize("Web");
            session.Authenticate();

            Products.Version version = Products.GetLatestVersion(session, Products.Product.EasyTask);
            Assert.Equal(new[] { 1, 4, 2, 310 }, new[] { version.major, version.minor, version.revision, version.build });

            // With auto-detection the proxy that the system names is used, and the profile needs no address
            TestProfiles.Write("Web", "www.dradator.com", "demo", "demo1234", true, "", true);
            // The process-wide default proxy is saved and pointed at the fixture. The finally
            // block restores it, so later tests do not go through it.
            System.Net.IWebProxy system = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://" + server.Provider);
            try
            {
                session = new Session();
                session.Initialize("Web");
                session.Authenticate();
                Assert.Contains(Groups.Load(session), g => g.name == "Acme Corp");
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = system;
            }
        }
    }
}
