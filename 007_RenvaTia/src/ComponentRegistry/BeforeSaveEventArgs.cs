using System;
using System.ComponentModel;

namespace RenvaTia.ComponentRegistry
{
    /// <summary>
    /// Describes a before save event, in which the handler provides the path to save to
    /// </summary>
    public partial class BeforeSaveEventArgs : CancelEventArgs
    {
        private string newFileName;
        private string newFilePath;
        private string filter;
        private object state;
        /// <summary>
        /// Set by the handler; the save operation treats null or empty as an error unless Cancel is
        /// set.
        /// </summary>
        private string resultPath;

        /// <summary>
        /// The type of save being requested
        /// </summary>
        public SaveType Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The file type filter to offer for the save
        /// </summary>
        public string Filter
        {
            get
            {
                return filter;
            }
        }

        /// <summary>
        /// The state that was passed to the async save
        /// </summary>
        public object State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// The full path of the file the handler chose to save to
        /// </summary>
        public string ResultPath
        {
            get
            {
                return this.resultPath;
            }
            // The handler must set this, or set Cancel, before returning; leaving both unset makes
            // the request fail.
            set
            {
                this.resultPath = value;
            }
        }
    }
}
