using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Uploads settings
    /// </summary>
    public interface ISettingsUploader
    {
        /// <summary>
        /// Upload settings
        /// </summary>
        Task UploadSettingsAsync(string clientId, Dictionary<string, string> customProperties);

        /// <summary>
        /// Upload settings of a specific account
        /// </summary>
        Task UploadAccountSettingsAsync(string clientId, string carrierName, Dictionary<string, string> customProperties);
    }
}
