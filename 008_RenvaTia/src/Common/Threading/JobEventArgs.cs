using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// How a background job ended
    /// </summary>
    public class JobEventArgs<T> : EventArgs
    {
        readonly bool canceled;
        readonly List<Result2<T>> issues;
        readonly object userState;

        /// <summary>
        /// A job ended, canceled or not, with the items it could not process
        /// </summary>
        public JobEventArgs(bool canceled, List<Result2<T>> issues, object userState)
        {
            this.canceled = canceled;
            this.issues = issues;
            this.userState = userState;
        }

        /// <summary>
        /// Whether the user canceled the job before all items were processed
        /// </summary>
        public bool IsCanceled() => canceled;

        /// <summary>
        /// The items that could not be processed
        /// </summary>
        public List<Result2<T>> GetIssues() => issues;

        /// <summary>
        /// The state the job was started with
        /// </summary>
        public object GetUserState() => userState;
    }
}
