using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// What to do with a source file once it is imported, and once its import fails: the action, and the folder
    /// the file is moved to when the action moves it
    /// </summary>
    public class ActionOptionsPanel : UserControl
    {
        private readonly ComboBox successAction = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(3, 3), Width = 220 };
        private readonly TextBox successFolder = new TextBox { Location = new Point(229, 4), Width = 175 };
        private readonly Button successBrowse = new Button { Text = "Browse...", Location = new Point(410, 2), Width = 75 };
        private readonly ComboBox errorAction = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(3, 33), Width = 220 };
        private readonly TextBox errorFolder = new TextBox { Location = new Point(229, 34), Width = 175 };
        private readonly Button errorBrowse = new Button { Text = "Browse...", Location = new Point(410, 32), Width = 75 };

        /// <summary>
        /// Raised to choose the folder files are moved to once imported
        /// </summary>
        public event EventHandler<FolderSelectedEventArgs> OnSelectOptionFolder;

        /// <summary>
        /// Raised to choose the folder files are moved to when their import fails
        /// </summary>
        public event EventHandler<FolderSelectedEventArgs> OnSelectErrorOptionFolder;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionOptionsPanel()
        {
            Controls.AddRange(new Control[] { successAction, successFolder, successBrowse, errorAction, errorFolder, errorBrowse });

            successAction.SelectedIndexChanged += (s, e) => UpdateFolders();
            errorAction.SelectedIndexChanged += (s, e) => UpdateFolders();
            successBrowse.Click += (s, e) => SelectFolder(successFolder, OnSelectOptionFolder);
            errorBrowse.Click += (s, e) => SelectFolder(errorFolder, OnSelectErrorOptionFolder);
        }

        /// <summary>
        /// The actions offered once a file is imported and once its import fails (items with a Value of the action)
        /// </summary>
        public void InitializeOptions(object[] successOptions, object[] errorOptions)
        {
            successAction.Items.Clear();
            successAction.Items.AddRange(successOptions);
            successAction.SelectedIndex = 0;

            errorAction.Items.Clear();
            errorAction.Items.AddRange(errorOptions);
            errorAction.SelectedIndex = 0;
        }

        /// <summary>
        /// Show the actions and folders of the given store
        /// </summary>
        public void LoadStore(GenericFileStoreEntity store)
        {
            SelectValue(successAction, store.SuccessAction);
            SelectValue(errorAction, store.ErrorAction);

            successFolder.Text = store.SuccessMoveFolder;
            errorFolder.Text = store.ErrorMoveFolder;

            UpdateFolders();
        }

        /// <summary>
        /// Whether each action that moves files has a folder to move them to, other than the source folder
        /// </summary>
        public bool Validate(string sourceFolder, string verb)
        {
            foreach (TextBox folder in new[] { SuccessMoves ? successFolder : null, ErrorMoves ? errorFolder : null })
            {
                if (folder != null && (folder.Text.Trim().Length == 0 ||
                    string.Equals(folder.Text.Trim(), sourceFolder?.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    MessageHelper.ShowError(this, $"Select a folder, other than the one files are imported from, to {verb}.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Save the actions, and the folders of those that move files, to the given store
        /// </summary>
        public bool SaveToEntity(GenericFileStoreEntity store, string sourceFolder)
        {
            store.SuccessAction = GetValue(successAction);
            store.SuccessMoveFolder = SuccessMoves ? successFolder.Text.Trim() : "";
            store.ErrorAction = GetValue(errorAction);
            store.ErrorMoveFolder = ErrorMoves ? errorFolder.Text.Trim() : "";

            return true;
        }

        /// <summary>
        /// Whether the action once a file is imported moves it (DiskSource: Manual moves it, Automatic deletes it)
        /// </summary>
        private bool SuccessMoves => GetValue(successAction) == (int) FileFieldSource.Manual;

        /// <summary>
        /// Whether the action once a file's import fails moves it (DiskSource: Remote moves it, Local stops the import)
        /// </summary>
        private bool ErrorMoves => GetValue(errorAction) == (int) FileSourceKind.Remote;

        /// <summary>
        /// Only the actions that move files take a folder
        /// </summary>
        private void UpdateFolders()
        {
            successFolder.Enabled = successBrowse.Enabled = SuccessMoves;
            errorFolder.Enabled = errorBrowse.Enabled = ErrorMoves;
        }

        /// <summary>
        /// Let the owner choose the folder of the given box
        /// </summary>
        private void SelectFolder(TextBox folder, EventHandler<FolderSelectedEventArgs> handler)
        {
            FolderSelectedEventArgs args = new FolderSelectedEventArgs(folder.Text);
            handler?.Invoke(this, args);
            folder.Text = args.NewServiceSetting;
        }

        /// <summary>
        /// The action of the selected item, -1 when none is selected
        /// </summary>
        private static int GetValue(ComboBox box) =>
            box.SelectedItem == null ? -1 : Convert.ToInt32(box.SelectedItem.GetType().GetProperty("Value").GetValue(box.SelectedItem));

        /// <summary>
        /// Select the item of the given action
        /// </summary>
        private static void SelectValue(ComboBox box, int value)
        {
            foreach (object item in box.Items)
            {
                if (Convert.ToInt32(item.GetType().GetProperty("Value").GetValue(item)) == value)
                {
                    box.SelectedItem = item;
                }
            }
        }
    }
}
