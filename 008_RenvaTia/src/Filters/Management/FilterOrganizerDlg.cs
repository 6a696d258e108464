/*
 * Shows the filter management window. A filter panel fills the window, the New Filter and Edit
 * Filter buttons forward to that panel, and Close ends the dialog. The panel receives its targets
 * and its first selection only when the form loads.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Controls;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// The filter management dialog: the filter tree of the given targets, opened at the given node, where filters are made
    /// and edited
    /// </summary>
    public class FilterOrganizerDlg : Form
    {
        readonly FilterPanel filterPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterOrganizerDlg(FilterNodeEntity initialNode, FilterTarget[] targets)
        {
            // As both the Cancel result and the form's CancelButton, this closes the dialog on a
            // click or on Esc.
            Button closeButton = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Button editButton = new Button { Text = "Edit Filter", Dock = DockStyle.Bottom };
            Button newButton = new Button { Text = "New Filter", Dock = DockStyle.Bottom };
            filterPanel = new FilterPanel { Dock = DockStyle.Fill };
            newButton.Click += (sender, e) => filterPanel.CreateFilter();
            editButton.Click += (sender, e) => filterPanel.EditSelectedFilter();

            // Docking works from the last added control inward: Close sits lowest, Edit and New
            // stack above it, and the panel, added first, fills the rest.
            Controls.Add(filterPanel);
            Controls.Add(newButton);
            Controls.Add(editButton);
            Controls.Add(closeButton);
            CancelButton = closeButton;
            ClientSize = new Size(350, 480);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage Filters";

            Load += (sender, e) =>
            {
                filterPanel.LoadTargets(targets);
                // Set only after the targets are loaded, so the node is selected in a filled tree.
                filterPanel.SelectedFilterNode = initialNode;
            };
        }
    }
}
