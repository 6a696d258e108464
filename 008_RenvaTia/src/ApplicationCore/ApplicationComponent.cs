using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.ExecutionMode;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Component that reacts to the execution mode
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface ApplicationComponent
    {
        /// <summary>
        /// Called with an execution mode event that this component reacts to.
        /// </summary>
        void HandleMode(ExecutionModeEvent mode);
    }
}
