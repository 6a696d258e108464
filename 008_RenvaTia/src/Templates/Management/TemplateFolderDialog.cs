using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Asks for the folder a template or folder is moved or copied into; the caller checks the choice in Confirming
    /// </summary>
    public class TemplateFolderDialog : Form
    {
        readonly FolderSelectionModel item;
        readonly TemplateTreeControl folderTree = new TemplateTreeControl();
        CancelEventHandler confirming;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateFolderDialog(string message, FolderSelectionModel item, TemplateFolderState folderState)
        {
            this.item = item;

            Text = "Select Folder";
            ClientSize = new Size(360, 380);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            Label label = new Label { Text = message, Location = new Point(12, 9), Size = new Size(336, 30) };
            folderTree.Location = new Point(12, 42);
            folderTree.Size = new Size(336, 290);
            folderTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            folderTree.SetDisplayMode(TemplateSelectionMode.Single);
            folderTree.SetNodeSelectable(true);

            Button ok = new Button { Text = "OK", Location = new Point(192, 345), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(273, 345), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { label, folderTree, ok, cancel });

            folderTree.LoadDefaultHierarchy();
            folderTree.ApplyExpansionState(folderState);
        }

        /// <summary>
        /// The template or folder being moved or copied
        /// </summary>
        public FolderSelectionModel GetSelectedItem() => item;

        /// <summary>
        /// The folder chosen in the tree
        /// </summary>
        public TemplateFolderEntity GetSelectedFolder() => folderTree.GetSelectedItem()?.Folder;

        /// <summary>
        /// Selects the folder in the tree
        /// </summary>
        public void SetSelectedFolder(TemplateFolderEntity folder)
        {
            if (folder != null)
            {
                folderTree.SelectItem(new FolderSelectionModel(folder));
            }
        }

        /// <summary>
        /// Add a handler that checks the chosen folder when OK is clicked; cancelling it keeps the dialog open
        /// </summary>
        public void AddConfirming(CancelEventHandler handler) => confirming += handler;

        /// <summary>
        /// OK clicked: the chosen folder must be a folder and pass the confirming check
        /// </summary>
        void OnOK(object sender, EventArgs e)
        {
            if (GetSelectedFolder() == null)
            {
                return;
            }

            CancelEventArgs args = new CancelEventArgs();
            confirming?.Invoke(this, args);

            if (!args.Cancel)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
