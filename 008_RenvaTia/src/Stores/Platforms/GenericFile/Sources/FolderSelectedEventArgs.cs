using System;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Event data for choosing a source's folder setting: the setting as it stands and the one chosen
    /// </summary>
    public class FolderSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FolderSelectedEventArgs(string currentServiceSetting)
        {
            CurrentServiceSetting = currentServiceSetting;
            NewServiceSetting = currentServiceSetting;
        }

        /// <summary>
        /// The setting before the handler ran
        /// </summary>
        public string CurrentServiceSetting { get; }

        /// <summary>
        /// The setting the handler chose (the current one unless changed)
        /// </summary>
        public string NewServiceSetting { get; set; }
    }
}
