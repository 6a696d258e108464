using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Controls;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Edits the conditions of a filter node's filter (FilterEditor); OK writes them into the filter
    /// </summary>
    public class FilterEditorForm : Form
    {
        readonly FilterEditor filterEditor = new FilterEditor { Dock = DockStyle.Fill };
        FormClosingEventHandler confirmingClose;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterEditorForm(FilterNodeEntity node)
        {
            Text = node.Filter.Name;
            ClientSize = new Size(620, 480);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            Button ok = new Button { Text = "OK", Size = new Size(75, 23), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(filterEditor);
            Controls.Add(buttons);

            filterEditor.LoadFilter(node.Filter);
            FormClosing += OnFormClosing;
        }

        /// <summary>
        /// Run the handler when the edited filter is accepted, before the form closes (the handler may keep it open)
        /// </summary>
        public void AddConfirmingCloseHandler(FormClosingEventHandler handler) => confirmingClose += handler;

        /// <summary>
        /// On OK the edited conditions go into the filter, then the confirming handlers run
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            if (!filterEditor.TrySaveDefinition())
            {
                e.Cancel = true;
                return;
            }

            confirmingClose?.Invoke(this, e);
        }
    }
}
