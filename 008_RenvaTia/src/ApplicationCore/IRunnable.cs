using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Component that can be started and stopped
    /// </summary>
    [ComponentRegistrarF]
    public interface IRunnable : IDisposable
    {
        /// <summary>
        /// Unlike the other lifecycle contracts here, this one is not marked SingleInstance.
        /// </summary>
        void Begin();

        /// <summary>
        /// End is separate from the Dispose inherited from IDisposable.
        /// </summary>
        void End();
    }
}
