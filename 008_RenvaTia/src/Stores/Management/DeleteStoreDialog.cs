/*
 * Builds a modal confirmation that names the store and warns that all of its orders go with it;
 * the caller checks the ShowDialog result, where OK means delete.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Asks the user to confirm deleting a store and all of its orders; OK means delete
    /// </summary>
    public class DeleteStoreDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteStoreDialog(StoreEntity store)
        {
            Text = "Delete Store";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 120);

            // The store must not be null, because its name is read here while the message text is
            // built.
            Label message = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(356, 60),
                Text = "Delete the store '" + store.StoreName + "'?\n\nAll of its orders, and everything that belongs to them, will be deleted. This cannot be undone."
            };

            Button delete = new Button { Text = "Delete", DialogResult = DialogResult.OK, Location = new Point(212, 85), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 85), Size = new Size(75, 23) };

            Controls.AddRange(new Control[] { message, delete, cancel });
            // Escape, and Enter when no button holds focus, both close the form with Cancel, so OK
            // comes back only through the Delete button.
            AcceptButton = cancel;
            CancelButton = cancel;
        }
    }
}
