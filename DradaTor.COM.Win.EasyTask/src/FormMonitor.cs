/*
 * Lists the tasks queued under every profile's subkey of LocalTasks with their state: waiting, being sent while
 * a "run:" marker stands beside them, or failed with the result that the worker wrote back. It also tells
 * whether the sync worker is running. EasyTaskForm calls DoUpdate when a sync starts and when it ends.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DradaTor.COM.Win.EasyTask
{
    public partial class FormMonitor : Form
    {
        /// <summary>
        /// The worker that EasyTaskForm's timer starts; only its IsBusy is read.
        /// </summary>
        BackgroundWorker synchroThread = null;

        public FormMonitor(BackgroundWorker synchroThread)
        {
            InitializeComponent();
            this.synchroThread = synchroThread;
        }

        /// <summary>
        /// Reads the queued tasks and the worker's state again.
        /// </summary>
        public void DoUpdate()
        {
            RegistryKey localTasksKey = null;
            object oTmp = null;

            listTasks.BeginUpdate();
            listTasks.Items.Clear();
            try
            {
                localTasksKey = Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask\LocalTasks", false);
                if (localTasksKey != null)
                {
                    foreach (string profileName in localTasksKey.GetSubKeyNames())
                    {
                        RegistryKey profileKey = localTasksKey.OpenSubKey(profileName, false);
                        if (profileKey != null)
                        {
                            string[] taskKeys = profileKey.GetValueNames();
                            foreach (string taskKey in taskKeys)
                            {
                                // A marker is not a task of its own; it only tells that the task of the same
                                // name is being sent.
                                if (!taskKey.StartsWith("run:") && (oTmp = profileKey.GetValue(taskKey)) != null)
                                {
                                    DradaTor.COM.Win.Connector.Task.Serialized serializedTask = DradaTor.COM.Win.Connector.Task.Deserialize(oTmp.ToString());
                                    string state = "Waiting";
                                    if (Array.IndexOf(taskKeys, "run:" + taskKey) >= 0)
                                    {
                                        state = "Being sent";
                                    }
                                    else if (serializedTask.result != null && serializedTask.result.resultCode != 0)
                                    {
                                        state = "Failed: " + serializedTask.result.message;
                                    }
                                    listTasks.Items.Add(new ListViewItem(new string[] { profileName, serializedTask.request.task.name, state }));
                                }
                            }
                            profileKey.Close();
                        }
                    }
                }
            }
            finally
            {
                if (localTasksKey != null) { localTasksKey.Close(); }
                listTasks.EndUpdate();
            }
            labelWorker.Text = synchroThread.IsBusy ? "Sending the queued tasks ..." : "Not sending now.";
        }

        /// <summary>
        /// EasyTaskForm shows the same instance at every opening, so the list is read each time it becomes
        /// visible.
        /// </summary>
        private void FormMonitor_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                DoUpdate();
            }
        }
    }
}
