/*
 * A hidden tray form that captures new tasks through a global hotkey or menu, and either lets the
 * task dialog send them directly or stores them as registry values for later delivery. Each stored
 * task is a string value named by a fresh GUID under a per-profile subkey of the current user's
 * LocalTasks key. A timer tick marks each stored task with an empty companion value prefixed
 * "run:" and starts a background worker. The worker sends only marked tasks, deletes both values
 * on success and writes the failure result back on error. Settings in the FormConfig subkey are
 * applied at Load and again after the configuration dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;

using DradaTor.COM.Win.Connector;
using DradaTor.COM.Win.Connector.GUI;

namespace DradaTor.COM.Win.EasyTask 
{
    public partial class EasyTaskForm : Form
    {
        
        /// <summary>
        /// A single dialog instance is reused for every new task, so its TopMost setting and mode
        /// carry over between openings.
        /// </summary>
        FormTask taskDlg = new FormTask();

        /// <summary>
        /// Owns the global hotkey; a press goes to HotKey_KeyPressed and then down the same path as
        /// the New Task menu item.
        /// </summary>
        KeyboardHook hook = new KeyboardHook();

        /// <summary>
        /// Created in Load with the sync worker; the menu and worker handlers dereference it, so
        /// they rely on Load having run first.
        /// </summary>
        FormMonitor monitorDlg = null;

        public EasyTaskForm()
        {
            InitializeComponent();

            hook.KeyPressed += new EventHandler<KeyPressedEventArgs>(HotKey_KeyPressed);
            // Alt+T is registered at once as the default; Load replaces it when a FormConfig key
            // exists.
            hook.RegisterHotKey(DradaTor.COM.Win.EasyTask.ModifierKeys.Alt, Keys.T);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Mono's NotifyIcon does not join the components container, so the tray icon is disposed here; left
            // to its finalizer, it makes Mono crash on the way out.
            niEasyTask.Dispose();
            this.Close();
        }

        private void menuNewTask_Click(object sender, EventArgs e)
        {
            // Guards against reentry when the hotkey is pressed while the modal dialog is already
            // open, since ShowDialog on a visible form throws.
            if (taskDlg.Visible) { return; }

            // In offline mode the dialog only prepares the task; in online mode it tries to create
            // the task itself and hands it back when it cannot.
            if (this.toolOffline.Checked)
            {
                taskDlg.Mode = FormTask._Mode.Offline;
            }
            else
            {
                taskDlg.Mode = FormTask._Mode.TryOnline;
            }

            if (taskDlg.ShowDialog() == DialogResult.OK)
            {
                // Whenever the dialog returns a task it did not create, regardless of mode, the
                // task is queued in the registry for the timer-driven worker to send.
                if (!taskDlg.WasCreated && taskDlg.Task != null)
                {
                    try
                    {
                        RegistryKey easyTaskKey;
                        string serializedTask = taskDlg.Task.Serialize();
                        // One subkey per profile name; the worker later opens a session using this
                        // subkey name.
                        easyTaskKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask\LocalTasks\" + taskDlg.ProfileName);
                        if (easyTaskKey != null)
                        {
                            // A new GUID names the value so queued tasks never collide; the worker
                            // pairs it with a "run:" marker of the same name.
                            string taskKey = Guid.NewGuid().ToString();
                            easyTaskKey.SetValue(taskKey, serializedTask, RegistryValueKind.String);
                            easyTaskKey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Serialization and registry failures are told apart only to choose the
                        // message; in either case nothing is queued.
                        if (ex is TsSerializeException)
                        {
                            MessageBox.Show("An error occurred when trying to serialize prepared task object. The following exception was raised: \r\n\r\n" + ex.Message + "\r\n\r\nThis can be caused by error in this program. Please report us this issue through DradaTor.COM: Issues public group.", "Unable to serialize the task", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            MessageBox.Show("An error occurred when trying to save prepared task in the system registry. The following exception was raised: \r\n\r\n" + ex.Message + "\r\nPlease check that you have permissions to access and update your Current user keys or contact your system administrator for help.", "Unable to save the task in system Registry", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }

        private void EasyTaskForm_Load(object sender, EventArgs e)
        {
            RegistryKey easyTaskKey = null;
            RegistryKey formConfigKey = null;
            try
            {
                object oTmp = null;

                // Keeps the host form out of sight so that only the tray icon shows; the Hide is posted,
                // since the form is made visible only after Load returns.
                this.BeginInvoke(new MethodInvoker(this.Hide));

                // The monitor receives the same BackgroundWorker that the timer starts, so both
                // refer to one sync run.
                monitorDlg = new FormMonitor(this.synchroThread);

                easyTaskKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask");
                if (easyTaskKey != null)
                {
                    // WorkOffline is stored as the text from bool.ToString, which
                    // Convert.ToBoolean parses back; when it is absent the unchecked state from
                    // the designer stays.
                    if ((oTmp = easyTaskKey.GetValue("WorkOffline")) != null)
                    {
                        this.toolOffline.Checked = Convert.ToBoolean(oTmp);
                    }

                    formConfigKey = easyTaskKey.OpenSubKey("FormConfig", false);
                    if (formConfigKey != null)
                    {
                        // Because a default is supplied, a missing topMost value yields "False",
                        // and the dialog is then not top-most.
                        if ((oTmp = formConfigKey.GetValue("topMost", "False")) != null)
                        {
                            taskDlg.TopMost = Convert.ToBoolean(oTmp);
                        }

                        Keys key = Keys.None;
                        Keys modifiers = Keys.None;
                        // Hotkey parts are stored as integer Keys values; missing parts fall back
                        // to T and Alt, which matches the constructor's default.
                        if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Key", Keys.T)) != null)
                        {
                            key = (Keys)Convert.ToInt32(oTmp);
                        }
                        if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Modifiers", Keys.Alt)) != null)
                        {
                            modifiers = (Keys)Convert.ToInt32(oTmp);
                        }
                        // The menu shows the same combination as its shortcut text; for example,
                        // Alt with T gives Alt+T.
                        menuNewTask.ShortcutKeys = modifiers | key;

                        // Windows Forms modifier flags are translated one by one into the hook's
                        // own flag type; for example, Keys.Control|Keys.Shift yields
                        // Control|Shift.
                        DradaTor.COM.Win.EasyTask.ModifierKeys mKeys = new ModifierKeys();
                        if ((modifiers & Keys.Alt) > 0)
                        {
                            mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Alt;
                        }
                        if ((modifiers & Keys.Control) > 0)
                        {
                            mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Control;
                        }
                        if ((modifiers & Keys.Shift) > 0)
                        {
                            mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Shift;
                        }
                        // Drops the constructor's registration before registering the stored one,
                        // so only one hotkey id stays active.
                        hook.UnregisterHotKey();
                        hook.RegisterHotKey(mKeys, key);

                        formConfigKey.Close();
                    }

                    easyTaskKey.Close();
                }
            }
            finally
            {
                if (easyTaskKey != null) { easyTaskKey.Close(); }
            }
            // The timer only runs while online, so tasks queued offline stay in the registry until
            // the user goes back online.
            this.synchroStarter.Enabled = !this.toolOffline.Checked;
        }

        private void toolAbout_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }

        private void toolCheckForUpdate_Click(object sender, EventArgs e)
        {
            string[] profileNames = null;
            Profile dradaTor = null;
            try
            {
                // Picks the first stored profile whose provider, trimmed and lowercased, ends with
                // the service's domain; the loop stops at the first match.
                profileNames = Profile.GetAll();
                if (profileNames != null)
                {
                    for (int i = 0; i < profileNames.Length && dradaTor == null; i++)
                    {
                        dradaTor = new Profile(profileNames[i]);
                        if (!dradaTor.Provider.Trim().ToLower().EndsWith("dradator.com"))
                        {
                            dradaTor = null;
                        }
                    }
                }

                if (dradaTor != null)
                {
                    Session dradaTorCOM = new Session();
                    dradaTorCOM.Initialize(dradaTor);

                    DradaTor.COM.Win.Connector.Products.Version newVersion = DradaTor.COM.Win.Connector.Products.GetLatestVersion(dradaTorCOM, DradaTor.COM.Win.Connector.Products.Product.EasyTask);
                    if (newVersion != null)
                    {
                        // Both versions become fixed-width digit strings so that string order
                        // matches numeric order. For example, 1.2.3 build 45 gives "010203000045",
                        // which sorts below "010300000001" for 1.3.0 build 1. The assembly's
                        // Revision fills the third slot and its Build the last.
                        string curVersionConstruct = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString("D2") +
                                                    Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString("D2") +
                                                    Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString("D2") +
                                                    Assembly.GetExecutingAssembly().GetName().Version.Build.ToString("D6");

                        string newVersionConstruct = newVersion.major.ToString("D2") +
                                                    newVersion.minor.ToString("D2") +
                                                    newVersion.revision.ToString("D2") +
                                                    newVersion.build.ToString("D6");

                        // Only a strictly greater server version is announced; an equal or older
                        // one counts as up to date.
                        if (newVersionConstruct.CompareTo(curVersionConstruct) > 0)
                        {
                            string newVersionName = newVersion.major + "." + newVersion.minor + "." + newVersion.revision + " Build " + newVersion.build;
                            MessageBox.Show("New version " + newVersionName + " is available for download. Please visit our Download page to get it!", "Newer version exists!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("You have the latest version of DradaTor.COM Easy Task utility.", "No update available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No download available for this product.", "No update available?", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Cannot check for new updates because no profile referring dradator.com server found.", "Unable to check for Updates", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to check for new updates. The following exception was raised: \r\n\r\n" + ex.Message + "\r\n\r\nThis can be caused by error in this program. Please report us this issue through DradaTor.COM: Issues public group.", "Unable to check for new updates", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void toolHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page through the shell, that is, in the user's default browser. Mono's shell start
            // cannot open a URL, so outside Windows the desktop's URL handler, xdg-open, is called directly.
            string helpUrl = "http://dradator.com/Help.aspx?Topic=DradaTor_Utils|EasyTask|Overview";
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + helpUrl + "\"");
            }
            else
            {
                Process.Start(helpUrl);
            }
        }

        private void toolMonitor_Click(object sender, EventArgs e)
        {
            // Ignores the request while the monitor is already open.
            if (monitorDlg.Visible) { return; }

            // The timer is paused while the modal monitor is shown so no timed run starts then;
            // afterwards it resumes only when online.
            synchroStarter.Enabled = false;
            monitorDlg.ShowDialog();
            synchroStarter.Enabled = !this.toolOffline.Checked;
        }

        private void toolOffline_Click(object sender, EventArgs e)
        {
            RegistryKey easyTaskKey = null;
            try
            {
                // Toggles the mode first so that the timer and the stored flag both follow the new
                // state.
                toolOffline.Checked = !toolOffline.Checked;
                synchroStarter.Enabled = !this.toolOffline.Checked;

                easyTaskKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask");
                if (easyTaskKey != null)
                {
                    // Stored as "True" or "False" text, which Load reads back with
                    // Convert.ToBoolean.
                    easyTaskKey.SetValue("WorkOffline", toolOffline.Checked.ToString(), RegistryValueKind.String);
                }
            }
            finally
            {
                if (easyTaskKey != null) { easyTaskKey.Close(); }
            }
        }

        private void workerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(5000);
        }

        private void synchroStarter_Tick(object sender, EventArgs e)
        {
            RegistryKey localTasksKey = null;
            int taskCount = 0;
            // A run still in progress skips this tick; the timer stays enabled so the next tick
            // tries again.
            if (synchroThread.IsBusy)
            {
                synchroStarter.Enabled = true;
                return;
            }

            // Creates LocalTasks if it is missing, so the first tick also works on an empty
            // registry.
            localTasksKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask\LocalTasks");
            if (localTasksKey != null)
            {
                string[] profileNames = localTasksKey.GetSubKeyNames();
                if (profileNames != null && profileNames.Length > 0)
                {
                    foreach (string profileName in profileNames)
                    {
                        RegistryKey profileKey = localTasksKey.OpenSubKey(profileName, true);
                        if (profileKey != null)
                        {
                            string[] taskKeys = profileKey.GetValueNames();
                            if (taskKeys != null && taskKeys.Length > 0)
                            {
                                foreach (string taskKey in taskKeys)
                                {
                                    // Each plain value is a queued task; a "run:" value is an
                                    // empty marker that tells the worker to send the task of the
                                    // same name.
                                    if (!taskKey.StartsWith("run:"))
                                    {
                                        bool OperationAlreadyRunning = false;
                                        // Searches the whole value list for an existing marker so
                                        // a task is marked only once; for example, with values "A"
                                        // and "run:A" no second marker is written.
                                        for (int i = 0; i < taskKeys.Length && !OperationAlreadyRunning; i++)
                                        {
                                            if (taskKeys[i].StartsWith("run:") && taskKeys[i].Replace("run:", "") == taskKey)
                                            {
                                                OperationAlreadyRunning = true;
                                            }
                                        }
                                        if (!OperationAlreadyRunning)
                                        {
                                            // Marks the task for the next worker run; tasks queued
                                            // after this point wait for a later tick.
                                            profileKey.SetValue("run:" + taskKey, "");
                                            taskCount++;
                                        }
                                    }
                                    else
                                    {
                                        // An existing marker still counts, so tasks left marked
                                        // from an earlier run start the worker again.
                                        taskCount++;
                                    }
                                }
                            }
                            profileKey.Close();
                        }
                    }
                }
                // Closed before the worker starts: under Mono, closing a key also ends every other
                // open key of the same path, the worker's among them.
                localTasksKey.Close();
                // The worker starts only when at least one marker exists; IsBusy was false at the
                // top of this handler, so RunWorkerAsync does not find it running.
                if (taskCount > 0)
                {
                    synchroThread.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread and sends every marked task of each profile using one session per
        /// profile. It reports progress only once, at the start.
        /// </summary>
        private void synchroThread_DoWork(object sender, DoWorkEventArgs e)
        {
            RegistryKey localTasksKey = null;
            object oTmp = null;
            DradaTor.COM.Win.Connector.Task currentTask = null;
            Session curSession = null;

            // The "Starting" state is what ProgressChanged checks for before refreshing the
            // monitor.
            synchroThread.ReportProgress(0, "Starting");

            localTasksKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask\LocalTasks");
            if (localTasksKey != null)
            {

                string[] profileNames = localTasksKey.GetSubKeyNames();
                if (profileNames != null && profileNames.Length > 0)
                {
                    foreach (string profileName in profileNames)
                    {
                        // Sessions are opened lazily per profile and reused for that profile's
                        // remaining tasks; resetting here keeps profiles from sharing one.
                        curSession = null;
                        RegistryKey profileKey = localTasksKey.OpenSubKey(profileName, true);
                        if (profileKey != null)
                        {
                            string[] taskKeys = profileKey.GetValueNames();
                            if (taskKeys != null && taskKeys.Length > 0)
                            {
                                foreach (string taskKey in taskKeys)
                                {
                                    DradaTor.COM.Win.Connector.Task.Serialized serializedRequest = null;
                                    currentTask = null;
                                    // Only marked tasks are sent; plain values without a marker
                                    // wait for the timer to mark them.
                                    if (taskKey.StartsWith("run:"))
                                    {
                                        try
                                        {
                                            // The marker is removed as soon as the task data is
                                            // read, so a failing task is not retried until a later
                                            // tick marks it again.
                                            if ((oTmp = profileKey.GetValue(taskKey.Replace("run:", ""))) != null)
                                            {
                                                string serializedTask = oTmp.ToString();
                                                profileKey.DeleteValue(taskKey);
                                                serializedRequest = DradaTor.COM.Win.Connector.Task.Deserialize(serializedTask);

                                                if (curSession == null)
                                                {
                                                    Session newSession = new Session();
                                                    // The session is built from the profile name taken
                                                    // from the subkey and is kept only once it is
                                                    // authenticated, so a failed one is tried again for
                                                    // the next task.
                                                    newSession.Initialize(profileName);
                                                    newSession.Authenticate();
                                                    curSession = newSession;
                                                }

                                                currentTask = new DradaTor.COM.Win.Connector.Task(curSession);
                                                currentTask.PrepareNew(serializedRequest.request);
                                                // The task data value is deleted only after Create
                                                // returns, so a failure leaves the task queued.
                                                currentTask.Create();

                                                profileKey.DeleteValue(taskKey.Replace("run:", ""));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // When the task was deserialized, its failure is
                                            // written back into the same value: the connector's
                                            // last result if a task object exists, otherwise code
                                            // 1 with the exception message.
                                            if (serializedRequest != null)
                                            {
                                                if (currentTask != null)
                                                {
                                                    serializedRequest.result = currentTask.LastResult;
                                                }
                                                else
                                                {
                                                    serializedRequest.result.resultCode = 1;
                                                    serializedRequest.result.message = ex.Message;
                                                }
                                                string serializedTask = DradaTor.COM.Win.Connector.Task.Serialize(serializedRequest.request, serializedRequest.result);
                                                profileKey.SetValue(taskKey.Replace("run:", ""), serializedTask);
                                            }
                                        }
                                    }
                                }
                            }
                            profileKey.Close();
                        }
                    }
                }
                localTasksKey.Close();
            }
        }

        /// <summary>
        /// Raised on the UI thread because the worker was started from the timer handler, so the
        /// monitor can be updated directly, but only while it is open.
        /// </summary>
        private void synchroThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (monitorDlg.Visible)
            {
                monitorDlg.DoUpdate();
            }
        }

        private void synchroThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the start report refreshes the open monitor; other progress states are ignored.
            if (e.UserState.ToString() == "Starting" && monitorDlg.Visible)
            {
                monitorDlg.DoUpdate();
            }
        }

        /// <summary>
        /// Hotkey presses reuse the menu handler, including its guard against opening the dialog
        /// twice.
        /// </summary>
        void HotKey_KeyPressed(object sender, KeyPressedEventArgs e)
        {
            this.menuNewTask_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the current hotkey, shows the settings dialog, and after OK reapplies the
        /// interval, top-most flag, hotkey and logon-start entry from the FormConfig values read
        /// then.
        /// </summary>
        private void toolConfig_Click(object sender, EventArgs e)
        {
            FormConfig configDlg = new FormConfig();
            RegistryKey formConfigKey = null;
            object oTmp = null;
            Keys curKey = Keys.None;
            Keys curModifier = Keys.None;
            Keys key = Keys.None;
            Keys modifiers = Keys.None;

            // The current hotkey is remembered so the hook is re-registered only when the saved
            // one differs.
            formConfigKey = Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig", false);
            if (formConfigKey != null)
            {
                if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Key", Keys.T)) != null)
                {
                    curKey = (Keys)Convert.ToInt32(oTmp);
                }
                if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Modifiers", Keys.Alt)) != null)
                {
                    curModifier = (Keys)Convert.ToInt32(oTmp);
                }
                if ((oTmp = formConfigKey.GetValue("runOnStartup", "False")) != null)
                {
                    bool runOnStartup = Convert.ToBoolean(oTmp);
                }
                formConfigKey.Close();
            }

            if (DialogResult.OK == configDlg.ShowDialog())
            {
                formConfigKey = Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig", false);
                if (formConfigKey != null)
                {
                    if ((oTmp = formConfigKey.GetValue("sendingPeriod")) != null)
                    {
                        // sendingPeriod is in minutes; for example, 5 gives 5 * 60 * 1000 = 300000
                        // ms. Until it is set, the designer's 10000 ms applies.
                        synchroStarter.Interval = Convert.ToInt32(oTmp) * 60 * 1000;
                    }

                    if ((oTmp = formConfigKey.GetValue("topMost")) != null)
                    {
                        taskDlg.TopMost = Convert.ToBoolean(oTmp);
                    }

                    if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Key")) != null)
                    {
                        key = (Keys)Convert.ToInt32(oTmp);
                    }
                    if ((oTmp = formConfigKey.GetValue("newTaskHotkey.Modifiers")) != null)
                    {
                        modifiers = (Keys)Convert.ToInt32(oTmp);
                    }

                    // A missing value or a key of None (0) leaves the current hotkey registered.
                    if (key > 0)
                    {
                        // Re-registering only on a change avoids a needless unregister and a new
                        // registration that could fail.
                        if (key != curKey || modifiers != curModifier)
                        {
                            menuNewTask.ShortcutKeys = modifiers | key;

                            DradaTor.COM.Win.EasyTask.ModifierKeys mKeys = new ModifierKeys();
                            if ((modifiers & Keys.Alt) > 0)
                            {
                                mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Alt;
                            }
                            if ((modifiers & Keys.Control) > 0)
                            {
                                mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Control;
                            }
                            if ((modifiers & Keys.Shift) > 0)
                            {
                                mKeys |= DradaTor.COM.Win.EasyTask.ModifierKeys.Shift;
                            }
                            hook.UnregisterHotKey();
                            hook.RegisterHotKey(mKeys, key);
                        }
                    }


                    // RunOnStartup checking
                    if ((oTmp = formConfigKey.GetValue("runOnStartup", "False")) != null)
                    {
                        bool runOnStartup = Convert.ToBoolean(oTmp);

                        // Windows starts each program in the per-user Run key at logon; the path
                        // is quoted so that paths with spaces work.
                        RegistryKey startPointRegKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                        if (startPointRegKey != null)
                        {
                            // The entry is removed only when present, because DeleteValue throws
                            // on a missing name.
                            if (!runOnStartup)
                            {
                                if (startPointRegKey.GetValue("DradaTor.COM.EasyTask") != null)
                                {
                                    startPointRegKey.DeleteValue("DradaTor.COM.EasyTask");
                                }
                            }
                            if (runOnStartup)
                            {
                                // The entry is written only when absent, so an existing entry is
                                // kept as it is.
                                if (startPointRegKey.GetValue("DradaTor.COM.EasyTask") == null)
                                {
                                    startPointRegKey.SetValue("DradaTor.COM.EasyTask", "\"" + Assembly.GetExecutingAssembly().Location + "\"");
                                }
                            }
                            startPointRegKey.Close();
                        }
                    }

                    formConfigKey.Close();
                }
            }
        }
    }
}
