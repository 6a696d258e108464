using System;

namespace RenvaTia.Data.Administration.Recovery
{
    /// <summary>
    /// Interface for getting recovery executers
    /// </summary>
    public interface IRecoveryRunnerFactory
    {
        /// <summary>
        /// Returns a recovery executer for the given sql error numbers
        /// </summary>
        IRecoveryRunner CreateRecoveryRunner<T>(int handledRecoveryErrorNumber, int retryCount, string stepName) where T : Exception;
    }
}
