using System;
namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Exception thrown when an audit is missing a human-readable label for an object with a Custom
    /// IDSQL Statement provided by Auditable.CustomAuditIdsSQL(..)
    /// </summary>
    public class AuditMissingObjectLabelException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AuditMissingObjectLabelException(long auditID)
        {
            AuditID = auditID;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditMissingObjectLabelException(string message, long auditID) : base(message)
        {
            AuditID = auditID;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditMissingObjectLabelException(string message, Exception innerException, long auditID) : base(message, innerException)
        {
            AuditID = auditID;
        }

        /// <summary>
        /// AuditID that caused the exception
        /// </summary>
        public long AuditID { get; set; }
    }
}
