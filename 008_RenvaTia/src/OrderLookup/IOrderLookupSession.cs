using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// Session of the order lookup
    /// </summary>
    [ComponentRegistrarF]
    public interface IOrderLookupSession : IDisposable
    {
        /// <summary>
        /// Reset the session
        /// </summary>
        void Reset();
    }
}
