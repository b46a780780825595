/*
 * Stretches each child to fill the control and shows only the selected panel. Selecting by panel
 * or by index both run the SelectedPanel setter, which hides every child but the match;
 * OnControlAdded applies the same test to children added later.
 */
using System;
using System.Windows.Forms;
           

namespace DradaTor.COM.Win.Controls.Library
{
    /// <summary>
    /// Holds ManagedPanels and shows only the selected one; SelectedIndex and SelectedPanel name the same choice
    /// </summary>
    public class PanelManager : Control
    {
        private ManagedPanel selectedPanel;

        public ManagedPanel SelectedPanel
        {
            get { return selectedPanel; }
            set
            {
                selectedPanel = value;
                foreach (Control panel in Controls)
                    panel.Visible = (panel == selectedPanel);
            }
        }

        public int SelectedIndex
        {
            get { return Controls.IndexOf(selectedPanel); }
            // An out-of-range index, or a child that isn't a ManagedPanel, selects null and so
            // hides every child.
            set { SelectedPanel = (value >= 0 && value < Controls.Count) ? Controls[value] as ManagedPanel : null; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
            e.Control.Visible = (e.Control == selectedPanel);
        }
    }

    public class ManagedPanel : Panel
    {
    }
}
