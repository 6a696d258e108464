/*
 * Shows a message above a list of templates given by ID, with OK and Cancel buttons that set
 * DialogResult themselves. The caller reads the answer from ShowDialog.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// A question with the list of templates it concerns, answered with OK or Cancel
    /// </summary>
    public class ItemListMessageBox : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ItemListMessageBox(string message, IEnumerable<long> templateIds)
        {
            Text = "Templates";
            ClientSize = new Size(360, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            Label label = new Label { Text = message, Location = new Point(12, 9), Size = new Size(336, 30) };
            ListBox list = new ListBox { Location = new Point(12, 42), Size = new Size(336, 170), IntegralHeight = false };
            // Each ID is looked up in TemplateManager.Tree in the given order. An ID with no
            // template there shows as its number, so 42 appears as "42". An empty sequence gives
            // an empty list.
            list.Items.AddRange(templateIds.Select(id => (object) (TemplateManager.Tree.GetTemplateByID(id)?.FullName ?? id.ToString())).ToArray());

            Button ok = new Button { Text = "OK", Location = new Point(192, 225), Size = new Size(75, 23), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Location = new Point(273, 225), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { label, list, ok, cancel });
        }
    }
}
