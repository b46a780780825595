/*
 * Shows and edits the settings that EasyTaskForm reads from the FormConfig subkey: the sending period in minutes,
 * whether the task dialog stays on top, the New Task hotkey (captured from a key press in its box) and whether
 * Easy Task starts at logon. OK stores them all; Cancel stores nothing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DradaTor.COM.Win.EasyTask
{
    public partial class FormConfig : Form
    {
        /// <summary>
        /// The hotkey as Keys values, the way EasyTaskForm reads them; Alt+T until a stored or pressed one replaces
        /// it.
        /// </summary>
        Keys hotkeyKey = Keys.T;
        Keys hotkeyModifiers = Keys.Alt;

        public FormConfig()
        {
            InitializeComponent();
        }

        private void FormConfig_Load(object sender, EventArgs e)
        {
            RegistryKey formConfigKey = null;
            object oTmp = null;
            try
            {
                // Missing values show EasyTaskForm's defaults; the designer's sending period is below a minute, so
                // the box keeps its smallest value then.
                formConfigKey = Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig", false);
                if (formConfigKey != null)
                {
                    if ((oTmp = formConfigKey.GetValue("sendingPeriod")) != null)
                    {
                        numSendingPeriod.Value = Math.Max(numSendingPeriod.Minimum, Math.Min(numSendingPeriod.Maximum, Convert.ToInt32(oTmp)));
                    }
                    checkTopMost.Checked = Convert.ToBoolean(formConfigKey.GetValue("topMost", "False"));
                    hotkeyKey = (Keys)Convert.ToInt32(formConfigKey.GetValue("newTaskHotkey.Key", Keys.T));
                    hotkeyModifiers = (Keys)Convert.ToInt32(formConfigKey.GetValue("newTaskHotkey.Modifiers", Keys.Alt));
                    checkRunOnStartup.Checked = Convert.ToBoolean(formConfigKey.GetValue("runOnStartup", "False"));
                }
            }
            finally
            {
                if (formConfigKey != null) { formConfigKey.Close(); }
            }
            textHotkey.Text = new KeysConverter().ConvertToString(hotkeyModifiers | hotkeyKey);
        }

        private void textHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            // A modifier pressed alone is not a hotkey yet; any other key is taken with the modifiers held with it,
            // for example Ctrl+Shift+N.
            if (e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Menu && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin)
            {
                hotkeyKey = e.KeyCode;
                hotkeyModifiers = e.Modifiers;
                textHotkey.Text = new KeysConverter().ConvertToString(hotkeyModifiers | hotkeyKey);
            }
            e.SuppressKeyPress = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RegistryKey formConfigKey = null;
            try
            {
                // Written the way EasyTaskForm reads them: numbers as DWORDs for Convert.ToInt32 and flags as
                // "True" or "False" text for Convert.ToBoolean.
                formConfigKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\EasyTask\FormConfig");
                formConfigKey.SetValue("sendingPeriod", (int)numSendingPeriod.Value, RegistryValueKind.DWord);
                formConfigKey.SetValue("topMost", checkTopMost.Checked.ToString(), RegistryValueKind.String);
                formConfigKey.SetValue("newTaskHotkey.Key", (int)hotkeyKey, RegistryValueKind.DWord);
                formConfigKey.SetValue("newTaskHotkey.Modifiers", (int)hotkeyModifiers, RegistryValueKind.DWord);
                formConfigKey.SetValue("runOnStartup", checkRunOnStartup.Checked.ToString(), RegistryValueKind.String);
            }
            finally
            {
                if (formConfigKey != null) { formConfigKey.Close(); }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
