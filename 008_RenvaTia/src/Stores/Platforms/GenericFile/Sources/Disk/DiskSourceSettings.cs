/*
 * Edits the disk import settings of a GenericFileStoreEntity: the source folder, optional match
 * and skip name patterns, and the success and error actions, which are handled by
 * sourceConfigurationControl. LoadSettings first fills the panel's option lists and then copies
 * entity values into the controls. SaveSettings validates through the panel before assigning any
 * store field here, then writes the folder and patterns and lets the panel save its own part. A
 * single folderBrowser dialog serves the source folder and both action folders.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Properties;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Disk
{
    /// <summary>
    /// Control for selecting a local disk folder to import from
    /// </summary>
    public partial class DiskSourceSettings : SourceSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DiskSourceSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load from the given store
        /// </summary>
        public override void LoadSettings(GenericFileStoreEntity store)
        {
            // Success choices use FileFieldSource and error choices use FileSourceKind; this
            // matches DiskSource, where Manual moves and Automatic deletes on success, and Local
            // throws while Remote moves on error.
            sourceConfigurationControl.InitializeOptions(
                new object[] { new EnumEntry<FileFieldSource>(FileFieldSource.Manual, $"Move the file to this folder:"),
                    new EnumEntry<FileFieldSource>(FileFieldSource.Automatic, "Permanently delete the files") },
                new object[] { new EnumEntry<FileSourceKind>(FileSourceKind.Local, "Skip and notify me"),
                    new EnumEntry<FileSourceKind>(FileSourceKind.Remote, $"Move the file to this folder:") });

            folderName.Text = store.DiskFolder;

            // Patterns and actions load only when FileSource is 0, the value SaveSettings writes;
            // for other values only the folder is shown.
            if (store.FileSource == 0)
            {
                // A null pattern leaves the box unchecked, while an empty non-null pattern checks
                // it with blank text.
                filterPattern.Checked = store.NamePatternMatch != null;
                filterPatternName.Text = store.NamePatternMatch ?? "";

                ignorePattern.Checked = store.NamePatternSkip != null;
                ignorePatternName.Text = store.NamePatternSkip ?? "";

                sourceConfigurationControl.LoadStore(store);
            }
        }

        /// <summary>
        /// Save to the specified store
        /// </summary>
        public override bool SaveSettings(GenericFileStoreEntity store)
        {
            // On failure this returns false before any store field is assigned here.
            if (!sourceConfigurationControl.Validate(folderName.Text, "move files to"))
            {
                return false;
            }

            store.FileSource = 0;
            store.DiskFolder = folderName.Text;
            // An unchecked box saves null even if text remains; DiskSource then falls back to
            // "*.*" for matching and applies no skip filter.
            store.NamePatternMatch = filterPattern.Checked ? filterPatternName.Text : null;
            store.NamePatternSkip = ignorePattern.Checked ? ignorePatternName.Text : null;

            // The panel also receives the import folder, and its result becomes this method's
            // result.
            return sourceConfigurationControl.SaveToEntity(store, store.DiskFolder);
        }

        /// <summary>
        /// The filter checkbox has changed
        /// </summary>
        private void OnFilterCheckedChanged(object sender, EventArgs e)
        {
            filterPatternName.Enabled = filterPattern.Checked;
        }

        /// <summary>
        /// The skip check has changed
        /// </summary>
        private void OnSkipPatternCheckedChanged(object sender, EventArgs e)
        {
            ignorePatternName.Enabled = ignorePattern.Checked;
        }

        /// <summary>
        /// Display the folder browsing dialog. 
        /// </summary>
        private void OnBrowseFolder(object sender, EventArgs e)
        {
            // The dialog opens at the current folder; on cancel the text is unchanged.
            folderBrowser.SelectedPath = folderName.Text;

            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                folderName.Text = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Change the specified folder option
        /// </summary>
        private void OnSelectSuccessOptionFolder(object sender, FolderSelectedEventArgs e)
        {
            // The chosen path returns through e.NewServiceSetting, which is left unassigned on
            // cancel.
            folderBrowser.SelectedPath = e.CurrentServiceSetting;
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                e.NewServiceSetting = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Change the specified folder option
        /// </summary>
        private void OnSelectErrorOptionFolder(object sender, FolderSelectedEventArgs e)
        {
            folderBrowser.SelectedPath = e.CurrentServiceSetting;
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                e.NewServiceSetting = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// The required size of the control layout has changed
        /// </summary>
        private void OnSourceLayoutSizeChanged(object sender, EventArgs e)
        {
            // Height follows the panel's bottom edge, so this control grows or shrinks with the
            // panel.
            Height = sourceConfigurationControl.Bottom;
        }
    }
}
