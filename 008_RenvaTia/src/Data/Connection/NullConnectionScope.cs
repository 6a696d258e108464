using System;
using Selteza.Shared.Data;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Connection scope that does nothing
    /// </summary>
    internal class NullConnectionScope : IConnectionScope, IDisposable
    {
        /// <summary>
        /// Transactions are not supported
        /// </summary>
        public bool SupportsTransactions => false;

        /// <summary>
        /// The scope is never shared
        /// </summary>
        public bool IsShared => false;

        /// <summary>
        /// Nothing to dispose
        /// </summary>
        public void Dispose()
        {
        }
    }
}
