using Autofac;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Registers components with the container
    /// </summary>
    public interface IContainerModule
    {
        /// <summary>
        /// Registrations must be added here, before the builder is built into a container.
        /// </summary>
        void RegisterComponents(ContainerBuilder builder);
    }
}
