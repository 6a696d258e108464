using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Component that is started with the application
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface IStartupComponent
    {
        /// <summary>
        /// Compare IApplicationLifecycle.Initialize and IRunnable.Begin, which are separate
        /// lifecycle entry points.
        /// </summary>
        void Start();
    }
}
