using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DradaTor.COM.Win.Tests
{
    /// <summary>
    /// Runs actions that open modal dialogs and answers the dialogs from a timer in their modal loop; the tests start
    /// from no DradaTor.COM settings
    /// </summary>
    public abstract class DialogDriver
    {
        /// <summary>
        /// Captions of the dialogs answered so far, in order
        /// </summary>
        protected readonly List<string> Dialogs = new List<string>();

        protected DialogDriver()
        {
            TestProfiles.Clear();
        }

        /// <summary>
        /// Runs the action; each dialog that opens meanwhile gets the next step, or is closed when no step is left
        /// </summary>
        protected void Answer(Action action, params Action<Form>[] steps)
        {
            HashSet<Form> answered = new HashSet<Form>();
            int next = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    answered.RemoveWhere(f => !f.Visible);
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog == null)
                        return;
                    answered.Add(dialog);
                    Dialogs.Add(dialog.Text);
                    if (next < steps.Length)
                        steps[next++](dialog);
                    else
                        dialog.Close();
                };
                timer.Start();
                action();
            }
        }
    }
}
