using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Provides UPS access keys
    /// </summary>
    public interface IUpsAccessKeyProvider
    {
        /// <summary>
        /// Gets the key for the given account
        /// </summary>
        string GetAccountKey(UpsAccountEntity account, string accessKey);

        /// <summary>
        /// Generates an access key
        /// </summary>
        string GenerateAccessKey();
    }
}
