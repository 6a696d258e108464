using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.Newegg.Net.CredentialValidation
{
    /// <summary>
    /// Validates the credentials of a Newegg store
    /// </summary>
    public interface CredentialValidator
    {
        /// <summary>
        /// Validate the credentials of the given store
        /// </summary>
        Task<bool> ValidateCredentials(NeweggStore store);
    }
}
