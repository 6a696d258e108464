using System;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Raised when the running store downloads have all finished
    /// </summary>
    public class StoreCommunicationCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreCommunicationCompletedEventArgs(bool completedWhileWarning, bool isOutOfDateFiltersWarning)
        {
            CompletedWhileWarning = completedWhileWarning;
            IsOutOfDateFiltersWarning = isOutOfDateFiltersWarning;
        }

        /// <summary>
        /// A download finished with warnings or errors
        /// </summary>
        public bool CompletedWhileWarning { get; }

        /// <summary>
        /// The only warning is that the filter counts are out of date
        /// </summary>
        public bool IsOutOfDateFiltersWarning { get; }
    }
}
