using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Connection;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Records audit entries
    /// </summary>
    public interface IAuditService
    {
        /// <summary>
        /// The current audit id
        /// </summary>
        long CurrentAuditId { get; }

        /// <summary>
        /// Record the given action
        /// </summary>
        void RecordAction(AuditActionType action);

        /// <summary>
        /// Record the given action for an entity
        /// </summary>
        void RecordActionForEntity(AuditActionType action, long entityID);

        /// <summary>
        /// Record the given action
        /// </summary>
        Task<Unit> RecordActionAsync(long? entityID, AuditActionType action, AuditReason reason, DataConnection connection);

        /// <summary>
        /// Show the audit trail of an entity
        /// </summary>
        void ShowAuditTrail(IWin32Window owner, long entityID);
    }
}
