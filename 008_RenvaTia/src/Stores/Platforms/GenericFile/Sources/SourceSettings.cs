using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Control that edits where a generic file store reads its files from
    /// </summary>
    public abstract class SourceSettings : UserControl
    {
        /// <summary>
        /// Show the settings of the given store
        /// </summary>
        public abstract void LoadSettings(GenericFileStoreEntity store);

        /// <summary>
        /// Save the settings to the given store; false when they are not valid
        /// </summary>
        public abstract bool SaveSettings(GenericFileStoreEntity store);
    }
}
