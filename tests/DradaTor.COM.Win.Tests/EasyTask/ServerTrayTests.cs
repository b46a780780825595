/*
 * Tests the tray form's jobs that need a reachable server. Each test starts the form through
 * EasyTaskDriver, calls its private handlers by reflection and answers the modal dialogs they open
 * with step actions. It then checks the per-profile registry queue and the lines the server
 * process prints. All tests in the class share one ServerFixture from the "Server" collection.
 * Dialogs collects the answered captions in order, so several tests end by comparing it with the
 * expected sequence.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DradaTor.COM.Win.Connector;
using DradaTor.COM.Win.EasyTask;
using Microsoft.Win32;
using Xunit;
using static DradaTor.COM.Win.Tests.Connector.LibraryTests;

namespace DradaTor.COM.Win.Tests.EasyTask
{
    /// <summary>
    /// The tray menu's jobs against the DradaTor.COM stand-in
    /// </summary>
    [Collection("Server")]
    public class ServerTrayTests : EasyTaskDriver
    {
        /// <summary>
        /// Shared across the collection, so the server's printed output piles up over all tests;
        /// Printed only looks for a substring, so each test uses task names of its own.
        /// </summary>
        private readonly ServerFixture server;

        public ServerTrayTests(ServerFixture server)
        {
            this.server = server;
            // DialogDriver's constructor runs first and clears all profiles, so each test starts
            // with this one profile. The tests read its queue under "server", in lower case.
            TestProfiles.Write("Server", server.Provider, "demo", "demo1234");
        }

        [Fact]
        public void NewTaskIsCreatedOnlineAndQueuedWhenWorkingOffline()
        {
            EasyTaskForm form = Start();
            // Switches to working offline, so Create in the New Task dialog puts the task in the
            // queue.
            Click(form, "toolOffline_Click");
            Answer(() => Click(form, "menuNewTask_Click"), TrayTests.NewTask("Written while offline"));
            // Single throws unless exactly one value is queued, so an added run: marker would fail
            // here too.
            string queued = Names("server").Single();
            Assert.Equal("Written while offline", Task.Deserialize(QueueOf("server").GetValue(queued).ToString()).request.task.name);

            // The second click turns offline off again. The same dialog steps now reach the
            // server, and the queued entry from before stays untouched.
            Click(form, "toolOffline_Click");
            Answer(() => Click(form, "menuNewTask_Click"), TrayTests.NewTask("Created right away"));
            Assert.True(server.Printed("group=1 category=2 status=Created name=Created right away"));
            Assert.Single(Names("server"));
            // Both dialogs were answered by TrayTests.NewTask, and both carry the same caption.
            Assert.Equal(new[] { "New task ...", "New task ..." }, Dialogs);
        }

        [Fact]
        public void SyncMarksEachTaskOnceSendsItAndKeepsARefusedOneWithItsResult()
        {
            EasyTaskForm form = Start();
            using (RegistryKey key = QueueOf("server"))
            {
                // Value "1" already has its run: marker. Value "2" has none yet and names group
                // 999, which the server does not know.
                key.SetValue("1", Prepared("Server", "Sent by the timer"));
                key.SetValue("run:1", "");
                key.SetValue("2", Prepared("Server", "Sent to a group that is gone", 999));
            }

            // Of two more profiles, the one that the worker reaches second can't sign in
            string[] profiles;
            // The order comes from GetSubKeyNames rather than from the literal names, and the
            // passwords below follow that order.
            using (RegistryKey queues = Registry.CurrentUser.CreateSubKey(Queue.TrimEnd('\\')))
            {
                queues.CreateSubKey("first").Close();
                queues.CreateSubKey("second").Close();
                profiles = queues.GetSubKeyNames().Where(n => n == "first" || n == "second").ToArray();
            }
            TestProfiles.Write(profiles[0], server.Provider, "demo", "demo1234");
            TestProfiles.Write(profiles[1], server.Provider, "demo", "not the password");
            foreach (string profile in profiles)
                using (RegistryKey key = QueueOf(profile))
                    key.SetValue("3", Prepared(profile, "Sent through the profile " + profile));

            // A tick marks each task once (the worker is held back to look)
            var worker = Field<System.ComponentModel.BackgroundWorker>(form, "synchroThread");
            // Delegates compare by target and method, so this separately built delegate lets -=
            // remove the form's own subscription and += restore it later.
            var send = (System.ComponentModel.DoWorkEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.DoWorkEventHandler), form, "synchroThread_DoWork");
            worker.DoWork -= send;
            // With no DoWork handler, the worker finishes without sending. The tick still marks
            // "2" with its run: marker, and "1" keeps its own.
            Click(form, "synchroStarter_Tick");
            WaitForSync(form);
            // Names sorts by the name without "run:" and then by the full name. So "1", "run:1",
            // "2" and "run:2" sort as "11", "1run:1", "22", "2run:2", and each marker follows its
            // task.
            Assert.Equal(new[] { "1", "run:1", "2", "run:2" }, Names("server"));

            // The next tick sends them: the created one is deleted, the refused one stays with the server's answer
            worker.DoWork += send;
            Click(form, "synchroStarter_Tick");
            WaitForSync(form);
            // A created task shows only in the server's printed output, not in the registry.
            Assert.True(server.Printed("group=1 category=2 status=Created name=Sent by the timer"));
            // Task "1" and both markers are gone; only the refused task stays.
            Assert.Equal(new[] { "2" }, Names("server"));
            // The refused entry is rewritten with the server's result code and message rather than
            // deleted.
            Task.Serialized refused = Task.Deserialize(QueueOf("server").GetValue("2").ToString());
            Assert.Equal(1U, refused.result.resultCode);
            Assert.Equal("DradaTor.COM group [id = 999] not found.", refused.result.message);
            // The first profile's task was sent, so the other profile's failed sign-in did not
            // stop the worker.
            Assert.True(server.Printed("name=Sent through the profile " + profiles[0]));
            // A sign-in failure is stored on the task in the same way as a refusal.
            Task.Serialized signInFailed = Task.Deserialize(QueueOf(profiles[1]).GetValue("3").ToString());
            Assert.Equal(1U, signInFailed.result.resultCode);
            Assert.Equal("Invalid account identification or password.", signInFailed.result.message);
        }

        [Fact]
        public void CheckForUpdateTellsNewerUpToDateNoDownloadAndNoProfile()
        {
            EasyTaskForm form = Start();
            // Each check opens one message box. Answer closes it because no steps are given, so
            // only its caption is checked.
            Action check = () => Click(form, "toolCheckForUpdate_Click");

            // This build is 1.0.0.0; the stand-in offers 1.4.2 build 310
            TestProfiles.Write("Web", "www.dradator.com", "demo", "demo1234", true, server.Provider);
            Answer(check);
            // A reported version equal to this build gives "No update available".
            WithLatestVersion("{\"major\": 1, \"minor\": 0, \"revision\": 0, \"build\": 0}", () => Answer(check));
            // A null version gives the caption with a question mark.
            WithLatestVersion("null", () => Answer(check));
            // Once the Web profile is removed, the check cannot run at all.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\DradaTor.COM\Profiles\Web");
            Answer(check);

            Assert.Equal(new[] { "Newer version exists!", "No update available", "No update available?", "Unable to check for Updates" }, Dialogs);
        }

        /// <summary>
        /// Runs the action with the "Web" profile going through a second stand-in whose data has Easy Task's latest
        /// version replaced
        /// </summary>
        private static void WithLatestVersion(string version, Action action)
        {
            // A temporary copy of the server's data file with one object replaced.
            string data = Path.GetTempFileName();
            // The pattern runs from "EasyTask": to the first closing brace, so it replaces an
            // object without nested braces. Passing "null", for example, gives "EasyTask": null.
            File.WriteAllText(data, Regex.Replace(File.ReadAllText(Path.Combine(Path.GetDirectoryName(ServerFixture.FindServer()), "data.json")), "\"EasyTask\": [^}]*}", "\"EasyTask\": " + version));
            // A second server process on a port of its own. Disposing it kills the process before
            // the file is deleted.
            using (ServerFixture other = new ServerFixture(data))
            {
                // The Web profile now points at that second server. It is not pointed back
                // afterwards, so the caller rewrites or removes it.
                TestProfiles.Write("Web", "www.dradator.com", "demo", "demo1234", true, other.Provider);
                action();
            }
            File.Delete(data);
        }
    }
}
