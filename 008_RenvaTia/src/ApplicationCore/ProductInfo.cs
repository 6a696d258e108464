using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Provides the application title.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class ProductInfo : IDisplayable
    {
        /// <summary>
        /// Gets the title.
        /// </summary>
        public string Title => AppDataPaths.GetApplicationFolder();
    }
}
