using System;
using System.Threading.Tasks;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration.Recovery
{
    /// <summary>
    /// Interface for recovery executer
    /// </summary>
    public interface IRecoveryRunner
    {
        /// <summary>
        /// Executes recovery action
        /// </summary>
        void ExecuteWithRecovery2(Action recoveryAction);

        /// <summary>
        /// Executes recovery action
        /// </summary>
        void ExecuteWithRecovery(Action<DataConnection> recoveryAction);

        /// <summary>
        /// Executes recovery action
        /// </summary>
        Task ExecuteWithRecoveryAsync(Func<Task> recoveryAction);
    }
}
