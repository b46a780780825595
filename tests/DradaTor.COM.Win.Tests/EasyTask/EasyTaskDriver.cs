using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaTor.COM.Win.Connector;
using DradaTor.COM.Win.EasyTask;
using Microsoft.Win32;
using G = DradaTor.COM.Win.Connector.WsGroups;
using T = DradaTor.COM.Win.Connector.WsTasks;
using static DradaTor.COM.Win.Tests.Connector.LibraryTests;

namespace DradaTor.COM.Win.Tests.EasyTask
{
    /// <summary>
    /// Starts Easy Task's tray form and drives it through its own handlers
    /// </summary>
    public abstract class EasyTaskDriver : DialogDriver, IDisposable
    {
        public const string Queue = @"Software\DradaTor.COM\EasyTask\LocalTasks\";
        private readonly List<EasyTaskForm> forms = new List<EasyTaskForm>();

        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        protected EasyTaskForm Start()
        {
            EasyTaskForm form = null;
            Answer(() => { form = new EasyTaskForm(); forms.Add(form); form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>
        /// Presses keys on the display, as a user does, and pumps messages meanwhile
        /// </summary>
        protected static void Press(string keys)
        {
            System.Diagnostics.Process.Start("xdotool", "key " + keys).WaitForExit();
            for (DateTime until = DateTime.Now.AddMilliseconds(500); DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Pumps messages until the sync worker has finished and told the form
        /// </summary>
        protected static void WaitForSync(EasyTaskForm form)
        {
            var worker = Field<System.ComponentModel.BackgroundWorker>(form, "synchroThread");
            for (DateTime until = DateTime.Now.AddSeconds(20); worker.IsBusy && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            Application.DoEvents();
        }

        /// <summary>
        /// A task of "Public domain" prepared offline through the profile, as FormTask prepares it
        /// </summary>
        protected static string Prepared(string profile, string name, ulong groupId = 1)
        {
            Session session = new Session();
            session.Initialize(profile);
            Task task = new Task(session);
            task.PrepareNew(null, new G.GroupView { groupId = groupId, domainId = 1, name = "Public domain", m_state = G.ViewState.Modified },
                new G.GroupTaskCategoryView { categoryId = 2, groupId = groupId, domainId = 1, category = "My Task", statusSet = "MyTask" },
                new T.GroupTaskStatusView { statusSet = "MyTask", statusCode = "Created", actionResponsible = "Leave", setMasterStatus = "Unsolved" });
            task.TaskView.name = name;
            return task.Serialize();
        }

        protected static RegistryKey QueueOf(string profile)
        {
            return Registry.CurrentUser.CreateSubKey(Queue + profile);
        }

        protected static string[] Names(string profile)
        {
            using (RegistryKey key = QueueOf(profile))
                return key.GetValueNames().OrderBy(n => n.Replace("run:", "") + n).ToArray();
        }

        public void Dispose()
        {
            // The hotkey stand-in keeps Alt+T for a window until it is released. (Mono then fails to destroy the
            // hook's bare NativeWindow, with an InvalidCastException, after the hotkeys are released.)
            foreach (EasyTaskForm form in forms)
            {
                try { Field<KeyboardHook>(form, "hook").Dispose(); } catch (InvalidCastException) { }
                form.Dispose();
            }
            forms.Clear();
        }
    }
}
