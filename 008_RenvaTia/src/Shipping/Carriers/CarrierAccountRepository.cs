using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Extension of the ICarrierAccountRepository to allow for saving
    /// </summary>
    public interface CarrierAccountRepository<T, TInterface> : ICarrierAccountFinder<T, TInterface> where T : TInterface where TInterface : ICarrierAccount
    {
        /// <summary>
        /// Save any settings that were modified locally
        /// </summary>
        void Reload();

        /// <summary>
        /// Get the currently selected account
        /// </summary>
        T CurrentAccount { get; }

        /// <summary>
        /// Set the given account as the currently selected account
        /// </summary>
        void AddAccount(T account);

        /// <summary>
        /// Create a separate instance of this repository that will be used in memory instead of the singleton instance provided by the ICarrierAccountRepository
        /// </summary>
        void RemoveAccount(T account);
    }
}
