using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Control for configuring where the files of a generic file store come from: it shows the settings of the store's file source
    /// </summary>
    public class FileSourceControl : UserControl
    {
        private FileSourceBase source;
        private SourceSettings settings;

        /// <summary>
        /// Whether the option of the default database ID is shown
        /// </summary>
        public bool ShowDefaultDatabaseIdOption { get; set; }

        /// <summary>
        /// Load the settings of the store's file source (a new store's source is the disk)
        /// </summary>
        public void LoadFileSource(GenericFileStoreEntity store, bool isNewStore)
        {
            source = FileSourceProviders.Create(store.FileSource < 0 ? FileSource2.Local : (FileSource2) store.FileSource);

            Controls.Clear();
            settings?.Dispose();
            settings = source.CreateSettings();
            settings.Dock = DockStyle.Fill;
            Controls.Add(settings);

            settings.LoadSettings(store);
        }

        /// <summary>
        /// Save the source settings to the store. Returns false if they are not valid.
        /// </summary>
        public bool SaveToStore(GenericFileStoreEntity store)
        {
            if (!settings.SaveSettings(store))
            {
                return false;
            }

            store.FileSource = (int) source.GetSourceType();

            return true;
        }
    }
}
