using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Groupon
{
    /// <summary>
    /// Groupon settings
    /// </summary>
    public interface IGrouponSettings
    {
        /// <summary>
        /// The url of the Groupon service
        /// </summary>
        string ServiceUrl { get; }
    }
}
