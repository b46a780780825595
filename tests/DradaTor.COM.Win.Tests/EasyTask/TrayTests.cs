/*
 * Tests the tray form with no server answering. Profiles that need a server point at a local port
 * where nothing is expected to listen, so created tasks end up in the registry queue. Each test
 * starts the form through EasyTaskDriver, reaches private controls with Field and private handlers
 * with Click, and answers the modal dialogs through Answer; Dialogs records their captions in
 * order. NewTask is the dialog step shared with ServerTrayTests. Keys are pressed through xdotool,
 * and the help test puts its own xdg-open first on PATH, so these tests need a display with those
 * tools.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaTor.COM.Win.Connector;
using DradaTor.COM.Win.Connector.GUI;
using DradaTor.COM.Win.EasyTask;
using Microsoft.Win32;
using Xunit;
using static DradaTor.COM.Win.Tests.Connector.LibraryTests;

namespace DradaTor.COM.Win.Tests.EasyTask
{
    /// <summary>
    /// The tray menu's jobs that need no server
    /// </summary>
    public class TrayTests : EasyTaskDriver
    {
        [Fact]
        public void StartsHiddenInTheTrayWithAltTThenWithTheStoredSettings()
        {
            EasyTaskForm form = Start();
            // With no stored settings, the form starts hidden with only the tray icon shown and
            // the hotkey set to Alt+T.
            Assert.False(form.Visible);
            Assert.True(Field<NotifyIcon>(form, "niEasyTask").Visible);
            // Only ToolStripMenuItem entries are compared, so separators in the menu do not count.
            Assert.Equal(new[] { "&New Task ...", "&Monitor", "&Configuration", "Check for Update", "&Help", "&About", "Work Offline", "&Exit" },
                Field<ContextMenuStrip>(form, "contextMenuEasyTask").Items.OfType<ToolStripMenuItem>().Select(i => i.Text));
            KeyboardHook hook = Field<KeyboardHook>(form, "hook");
            Assert.Equal(DradaTor.COM.Win.EasyTask.ModifierKeys.Alt, hook.CurrentModifier);
            Assert.Equal(Keys.T, hook.CurrentKey);
            // The sync timer runs while the form works online.
            Assert.True(Field<Timer>(form, "synchroStarter").Enabled);

            // A second Easy Task cannot have the same hotkey
            Start();
            // The first form still holds Alt+T, so the second form's registration fails and shows
            // a message box, which Answer closes.
            Assert.Equal(new[] { "HotKey registration failed" }, Dialogs);
            // Disposes both forms and releases the hotkey before the next Start. Because forms is
            // cleared, the framework's own Dispose later finds nothing left to release.
            Dispose();

            // Stored: Ctrl+Shift+N (as Keys values) and Work Offline
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig"))
            {
                // The key and the modifiers are stored as separate Keys values. The hook reports
                // the modifiers as its own ModifierKeys flags.
                key.SetValue("newTaskHotkey.Key", (int)Keys.N, RegistryValueKind.DWord);
                key.SetValue("newTaskHotkey.Modifiers", (int)(Keys.Control | Keys.Shift), RegistryValueKind.DWord);
            }
            // The offline state is stored as the string "True".
            Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask").SetValue("WorkOffline", "True");
            form = Start();
            hook = Field<KeyboardHook>(form, "hook");
            Assert.Equal(DradaTor.COM.Win.EasyTask.ModifierKeys.Control | DradaTor.COM.Win.EasyTask.ModifierKeys.Shift, hook.CurrentModifier);
            Assert.Equal(Keys.N, hook.CurrentKey);
            // The stored combination also becomes the New Task menu item's shortcut.
            Assert.Equal(Keys.Control | Keys.Shift | Keys.N, Field<ToolStripMenuItem>(form, "menuNewTask").ShortcutKeys);
            Assert.True(Field<ToolStripMenuItem>(form, "toolOffline").Checked);
            // Starting offline leaves the sync timer stopped.
            Assert.False(Field<Timer>(form, "synchroStarter").Enabled);
            // Dialogs still holds only the first run's failure, so the stored hotkey registered
            // without a message.
            Assert.Equal(new[] { "HotKey registration failed" }, Dialogs);
        }

        [Fact]
        public void HotkeyOpensNewTaskOnceEvenWhenPressedAgain()
        {
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            Start();
            // The second Alt+T is pressed while the New Task dialog is open. Only one caption is
            // recorded, so that press opened no second dialog.
            Answer(() => Press("alt+t"), dialog => { Press("alt+t"); dialog.Close(); });
            Assert.Equal(new[] { "New task ..." }, Dialogs);
        }

        [Fact]
        public void NewTaskIsQueuedUnderItsProfileWhenTheServerCannotBeReached()
        {
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            EasyTaskForm form = Start();
            // With the server unreachable, Create puts the task in the queue.
            Answer(() => Click(form, "menuNewTask_Click"), NewTask("Call the printer service"));

            // The queue key is the profile name in lower case.
            using (RegistryKey key = QueueOf("local"))
            {
                string name = key.GetValueNames().Single();
                Task.Serialized queued = Task.Deserialize(key.GetValue(name).ToString());
                Assert.Equal("Call the printer service", queued.request.task.name);
                Assert.Equal("jdoe", queued.request.task.createdBy);
                // Parse throws unless the queued value's name is a GUID.
                Guid.Parse(name);
            }
        }

        /// <summary>
        /// Fills FormTask in: Public domain, My Task, the name; then Create
        /// </summary>
        public static Action<Form> NewTask(string name)
        {
            return dialog =>
            {
                // The first root node is the domain. "My Task" must appear exactly once among its
                // children, or Single throws.
                TreeView tree = Field<TreeView>(dialog, "treeHierarchy");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Task");
                Field<TextBox>(dialog, "textTaskName").Text = name;
                Click(dialog, "btnCreateTask_Click");
            };
        }

        [Fact]
        public void MonitorShowsTheQueueAndRefreshesWhenASyncStartsAndEnds()
        {
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            // Prepared returns a serialized new task. It is deserialized here so a failing result
            // can be attached before it is stored again.
            Task.Serialized refused = Task.Deserialize(Prepared("Local", "Order new toner"));
            refused.result.resultCode = 1;
            refused.result.message = "Refused by the server.";
            // Queue "local" holds a waiting task. Queue "other" holds a refused task and a task
            // with a run: marker.
            using (RegistryKey key = QueueOf("local"))
                key.SetValue("a", Prepared("Local", "Book the meeting room"));
            using (RegistryKey key = QueueOf("other"))
            {
                key.SetValue("b", Task.Serialize(refused.request, refused.result));
                key.SetValue("c", Prepared("Local", "Water the plants"));
                key.SetValue("run:c", "");
            }
            EasyTaskForm form = Start();
            string[] rows = null, after = null;
            string states = "";

            Answer(() => Click(form, "toolMonitor_Click"), monitor =>
            {
                ListView list = Field<ListView>(monitor, "listTasks");
                // Each row joins an item's subitems with "|". The rows are sorted so the list's
                // own order does not matter.
                Func<string[]> read = () => list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(r => r).ToArray();
                rows = read();

                // Only the task of "local" is left to send; the monitor follows the sync that a timer tick starts
                Registry.CurrentUser.DeleteSubKeyTree(Queue + "other");
                // Each text change of the worker label is appended with a trailing space, which
                // builds the sequence checked at the end.
                Field<Label>(monitor, "labelWorker").TextChanged += (sender, e) => states += ((Label)sender).Text + " ";
                Click(form, "synchroStarter_Tick");
                WaitForSync(form);
                after = read();
                // Closing from inside the step lets the Monitor handler return, and with it
                // Answer.
                monitor.Close();
            });

            // A run: marker shows as "Being sent", a stored result as "Failed" with its message,
            // and anything else as "Waiting".
            Assert.Equal(new[] { "local|Book the meeting room|Waiting", "other|Order new toner|Failed: Refused by the server.", "other|Water the plants|Being sent" }, rows);
            // One label change when the sync starts and one when it ends.
            Assert.Equal("Sending the queued tasks ... Not sending now. ", states);
            // The local task could not reach its server. After the refresh it is the only row
            // left, now with a failed result.
            Assert.StartsWith("local|Book the meeting room|Failed: ", after.Single());
        }

        [Fact]
        public void ConfigurationOkTakesEffectAndCancelStoresNothing()
        {
            TestProfiles.Write("Local", "127.0.0.1:1", "jdoe", "secret");
            // Makes sure the Run key exists, so the reads of it below find a key whether or not a
            // value was stored.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").Close();
            EasyTaskForm form = Start();
            KeyboardHook hook = Field<KeyboardHook>(form, "hook");

            Answer(() => Click(form, "toolConfig_Click"), config =>
            {
                // The period is in minutes: after OK, the timer interval is 5 × 60 × 1000 = 300000
                // ms.
                Field<NumericUpDown>(config, "numSendingPeriod").Value = 5;
                Field<CheckBox>(config, "checkTopMost").Checked = true;
                // The hotkey box is filled through its KeyDown handler with the key data of a
                // Ctrl+Shift+N press.
                config.GetType().GetMethod("textHotkey_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(config, new object[] { null, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.N) });
                Assert.Equal("Ctrl+Shift+N", Field<TextBox>(config, "textHotkey").Text);
                Field<CheckBox>(config, "checkRunOnStartup").Checked = true;
                Field<Button>(config, "btnOK").PerformClick();
            });
            Assert.Equal(5 * 60 * 1000, Field<Timer>(form, "synchroStarter").Interval);
            // Stay-on-top applies to the form's task dialog.
            Assert.True(Field<FormTask>(form, "taskDlg").TopMost);
            Assert.Equal(DradaTor.COM.Win.EasyTask.ModifierKeys.Control | DradaTor.COM.Win.EasyTask.ModifierKeys.Shift, hook.CurrentModifier);
            Assert.Equal(Keys.N, hook.CurrentKey);
            // Run on startup stores the quoted path of the Easy Task assembly under the Run key.
            Assert.Equal("\"" + typeof(EasyTaskForm).Assembly.Location + "\"", Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("DradaTor.COM.EasyTask"));

            // The new hotkey opens New Task, the old one no longer does
            Answer(() => { Press("alt+t"); Press("ctrl+shift+n"); });

            // OK again with the same hotkey keeps its registration; Cancel stores nothing
            int id = Field<int>(hook, "_currentId");
            // The two clicks open the dialog one after the other. The first step answers the first
            // dialog with OK, the second step answers the next with Cancel.
            Answer(() => { Click(form, "toolConfig_Click"); Click(form, "toolConfig_Click"); }, config =>
            {
                // The period stored by the last OK is shown again.
                Assert.Equal(5m, Field<NumericUpDown>(config, "numSendingPeriod").Value);
                Field<CheckBox>(config, "checkRunOnStartup").Checked = false;
                Field<Button>(config, "btnOK").PerformClick();
            }, config =>
            {
                Field<NumericUpDown>(config, "numSendingPeriod").Value = 9;
                Field<Button>(config, "btnCancel").PerformClick();
            });
            Assert.Equal(id, Field<int>(hook, "_currentId"));
            // Unticking run on startup before OK removes the Run value.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("DradaTor.COM.EasyTask"));
            // Cancel left the stored period at 5, not 9.
            Assert.Equal(5, Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig").GetValue("sendingPeriod"));
            // The middle caption comes from Ctrl+Shift+N, whose dialog Answer closed; the Alt+T
            // press before it added no caption.
            Assert.Equal(new[] { "Easy Task Configuration", "New task ...", "Easy Task Configuration", "Easy Task Configuration" }, Dialogs);
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndCloses()
        {
            EasyTaskForm form = Start();
            string text = null;
            Answer(() => Click(form, "toolAbout_Click"), about =>
            {
                // Product and version labels, joined with a space.
                text = Field<Label>(about, "labelProduct").Text + " " + Field<Label>(about, "labelVersion").Text;
                ((Button)about.AcceptButton).PerformClick();
            });
            Assert.Equal("DradaTor.COM Easy Task Version 1.0.0.0", text);
            Assert.Equal(new[] { "About DradaTor.COM Easy Task" }, Dialogs);
        }

        [Fact]
        public void HelpOpensTheHelpPageWithTheUrlHandler()
        {
            // A URL handler that notes what it was asked to open
            string bin = Path.Combine(Path.GetTempPath(), "dradator-xdg-" + Guid.NewGuid().ToString("N"));
            // The script named xdg-open writes its first argument to this file.
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + opened + "\"\n");
            // The script must be executable to run when found on PATH.
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting this folder first means the script is found before any other xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Click(Start(), "toolHelp_Click");
                // Polls at most 100 × 50 ms = 5 s, because the script runs as a separate process.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(50);
            }
            finally
            {
                // PATH is restored even if starting the form or the handler throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The whole address arrives as one argument; Trim drops the newline that echo adds.
            Assert.Equal("http://dradator.com/Help.aspx?Topic=DradaTor_Utils|EasyTask|Overview", File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void WorkOfflineIsToggledStoredAndPausesTheSync()
        {
            EasyTaskForm form = Start();
            // Each click flips the offline state, stops or restarts the sync timer, and stores the
            // state as a string.
            Click(form, "toolOffline_Click");
            Assert.True(Field<ToolStripMenuItem>(form, "toolOffline").Checked);
            Assert.False(Field<Timer>(form, "synchroStarter").Enabled);
            Assert.Equal("True", Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask").GetValue("WorkOffline"));

            Click(form, "toolOffline_Click");
            Assert.True(Field<Timer>(form, "synchroStarter").Enabled);
            Assert.Equal("False", Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask").GetValue("WorkOffline"));
        }

        [Fact]
        public void ExitClosesTheTrayProgram()
        {
            EasyTaskForm form = Start();
            bool closed = false;
            // The assertion expects FormClosed to have fired by the time Click returns.
            form.FormClosed += (sender, e) => closed = true;
            Click(form, "menuExit_Click");
            Assert.True(closed);
        }
    }
}
