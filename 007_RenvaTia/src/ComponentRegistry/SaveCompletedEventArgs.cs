using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace RenvaTia.ComponentRegistry
{
    /// <summary>
    /// Event arguments that is passed during completion of an async save
    /// </summary>
    public class SaveCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Kept as the live list passed in, so later additions to that list show through
        /// SavedFiles.
        /// </summary>
        List<string> saveFiles;

        /// <summary>
        /// Constructor
        /// </summary>
        public SaveCompletedEventArgs(List<string> savedFiles, Exception error, bool canceled, object userState)
            : base(error, canceled, userState)
        {
            this.saveFiles = savedFiles;
        }

        /// <summary>
        /// The list of files where output was saved
        /// </summary>
        public IList<string> SavedFiles
        {
            get
            {
                // A new read-only wrapper on every call stops handlers from changing the list, but
                // it still reflects the underlying list rather than a snapshot.
                return new ReadOnlyCollection<string>(saveFiles);
            }
        }
    }
}
