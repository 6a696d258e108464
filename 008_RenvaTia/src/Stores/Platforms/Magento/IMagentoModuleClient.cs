using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Client for communicating with a Magento module
    /// </summary>
    public interface IMagentoModuleClient : GenericModuleClient
    {
        /// <summary>
        /// Gets the command text for the given command
        /// </summary>
        string GetCommandName(MagentoUploadCommand command);
    }
}
