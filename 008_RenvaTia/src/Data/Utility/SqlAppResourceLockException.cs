using System;
using Selteza.Shared.Utility;
using Selteza.Shared;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// An exception to throw when a SQL application lock could not be acquired
    /// </summary>
    public class SqlAppResourceLockException : Exception
    {
        private string lockName;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlAppResourceLockException(string lockName)
        {
            this.lockName = lockName;
        }

        /// <summary>
        /// The name of the lock that we could not acquire
        /// </summary>
        public string LockName { get => lockName; }

        /// <summary>
        /// Message that describes the error
        /// </summary>
        public override string Message => string.Format(EnumDescriptions.GetDescription(ApplicationResourceLock.GetLockFailureMessageFormat), lockName);
    }
}
