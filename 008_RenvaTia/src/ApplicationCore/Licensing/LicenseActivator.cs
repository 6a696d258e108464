using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Asks the licence server about a store's licence
    /// </summary>
    public class LicenseActivator
    {
        /// <summary>
        /// The licence server's answer about the store's licence
        /// </summary>
        public static ILicenseOption GetStatus(StoreEntity store) =>
            InsurancePolicyProvider.ActivateLicense(store.License, store, false);

        /// <summary>
        /// The status of the account the licence belongs to; a failure when the server refuses it or can't be reached
        /// </summary>
        public static Result2<CustomerAccountStatus> GetAccountStatus(StoreEntity store, string license)
        {
            try
            {
                ILicenseOption status = InsurancePolicyProvider.ActivateLicense(license, store, false);

                return status.Active ?
                    ResultFactory.Success(CustomerAccountStatus.Active) :
                    ResultFactory.Failure<CustomerAccountStatus>(status.Description);
            }
            catch (TangoException ex)
            {
                return ResultFactory.FromError<CustomerAccountStatus>(ex);
            }
        }
    }
}
