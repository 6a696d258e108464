using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Component that is initialized with the application
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface IApplicationLifecycle
    {
        /// <summary>
        /// Initialize the component
        /// </summary>
        void Initialize();
    }
}
