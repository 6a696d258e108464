/*
 * Collects a trimmed name and a folder picked from a template tree, and closes with OK only when
 * both are present. OnOK sets DialogResult itself rather than through the button. A subclass can
 * override OnOK, call the base, and act only if DialogResult came back as OK. It can also set
 * DialogResult back to None to keep the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Asks for a name and the folder it goes in (a new folder, or a new snippet)
    /// </summary>
    public class TemplateNameDialog : Form
    {
        readonly TextBox nameBox = new TextBox();
        readonly TemplateTreeControl folderTree = new TemplateTreeControl();

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateNameDialog(string name, TemplateFolderState folderState)
        {
            Text = "Name";
            ClientSize = new Size(360, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            Label nameLabel = new Label { Text = "Name:", Location = new Point(12, 15), AutoSize = true };
            nameBox.Location = new Point(60, 12);
            nameBox.Size = new Size(288, 21);
            nameBox.Text = name ?? string.Empty;
            Label folderLabel = new Label { Text = "Folder:", Location = new Point(12, 45), AutoSize = true };
            folderTree.Location = new Point(12, 62);
            folderTree.Size = new Size(336, 290);
            folderTree.SetDisplayMode(TemplateSelectionMode.Single);
            folderTree.SetNodeSelectable(true);

            Button ok = new Button { Text = "OK", Location = new Point(192, 365), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(273, 365), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { nameLabel, nameBox, folderLabel, folderTree, ok, cancel });

            // The hierarchy is loaded first, so that the given expansion state is applied to the
            // nodes just loaded.
            folderTree.LoadDefaultHierarchy();
            folderTree.ApplyExpansionState(folderState);
        }

        /// <summary>
        /// The name entered
        /// </summary>
        public string TemplateName => nameBox.Text.Trim();

        /// <summary>
        /// The folder chosen in the tree
        /// </summary>
        public TemplateFolderEntity SelectedFolder
        {
            // Null when nothing is selected; otherwise the Folder of the selected item.
            get { return folderTree.GetSelectedItem()?.Folder; }
            set
            {
                // Null is ignored, so setting null never clears the current selection.
                if (value != null)
                {
                    folderTree.SelectItem(new FolderSelectionModel(value));
                }
            }
        }

        /// <summary>
        /// OK clicked: a name and a folder are needed
        /// </summary>
        protected virtual void OnOK(object sender, EventArgs e)
        {
            // TemplateName is trimmed, so a name made only of spaces has length 0 and is refused
            // here.
            if (TemplateName.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please enter a name.");
                return;
            }

            // Checked after the name, so each click reports only the first missing field.
            if (SelectedFolder == null)
            {
                MessageHelper.ShowInformation(this, "Please select a folder.");
                return;
            }

            // On a modal form, setting DialogResult closes it once this handler returns, unless a
            // subclass sets it back to None.
            DialogResult = DialogResult.OK;
        }
    }
}
