using System;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.UI;
using RenvaTia.Properties;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Dialog for manipulating the emails list
    /// </summary>
    public partial class OutlookEmailSelectionForm : Form
    {
        // Constants for the rows
        public enum InitialPanel
        {
            First = 0,
            Second = 1,
        }

        // The row to select when the dialog loads
        InitialPanel selectedRow;

        /// <summary>
        /// Constructor
        /// </summary>
        public OutlookEmailSelectionForm() : this(InitialPanel.First)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OutlookEmailSelectionForm(InitialPanel selectedRow)
        {
            InitializeComponent();

            this.selectedRow = selectedRow;

            WindowStateSaver.Manage(this).Add(splitContainer);
        }

        /// <summary>
        /// Dispose of any resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dialog is loading
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Attach each panel to a tag
            PendingEmailPanel pendingPanel = new PendingEmailPanel();
            pendingPanel.BindForm(this);
            ViewEmailPanel viewPanel = new ViewEmailPanel();
            viewPanel.BindForm(this);
            gridEmailFolders.Rows[(int) InitialPanel.First].Tag = viewPanel;
            gridEmailFolders.Rows[(int) InitialPanel.Second].Tag = pendingPanel;

            // Each panel must be hidden and added to a panel on this form
            foreach (GridRow gridRow in gridEmailFolders.Rows)
            {
                Control panel = (Control) gridRow.Tag;
                panel.Dock = DockStyle.Fill;
                panel.Visible = false;
                splitContainer.Panel2.Controls.Add(panel);
            }

            // Restore the default selected row
            gridEmailFolders.Rows[(int) selectedRow].Selected = true;
        }

        /// <summary>
        /// A new row has been selected
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            Control selectedPanel = null;

            // Pull the tag off the newly selected row
            if (gridEmailFolders.SelectedElements.Count == 1)
            {
                selectedPanel = (Control) gridEmailFolders.SelectedElements[0].Tag;
            }

            // Make the tagged panel visible and hide the others
            if (selectedPanel != null)
            {
                selectedPanel.Visible = true;
                selectedPanel.BringToFront();

                foreach (Control panel in splitContainer.Panel2.Controls)
                {
                    if (panel != selectedPanel)
                    {
                        panel.Visible = false;
                    }
                }
            }
        }
    }
}
