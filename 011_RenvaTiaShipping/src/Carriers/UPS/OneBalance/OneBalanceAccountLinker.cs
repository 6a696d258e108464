using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.UPS.OneBalance;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Ups.OneBalance
{
    /// <summary>
    /// Links UPS accounts to One Balance
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class OneBalanceAccountLinker : UpsOneBalanceRegistrationManager
    {
        private readonly DalvaVelClient dalvaVelWebClient;
        private readonly ICarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepositoryFactory;
        private readonly EncryptorFactory encryptionProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public OneBalanceAccountLinker(DalvaVelClient dalvaVelWebClient,
            ICarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepositoryFactory,
            EncryptorFactory encryptionProvider)
        {
            this.dalvaVelWebClient = dalvaVelWebClient;
            this.uspsAccountRepositoryFactory = uspsAccountRepositoryFactory;
            this.encryptionProvider = encryptionProvider;
        }

        /// <summary>
        /// Links a UPS account using the existing USPS account
        /// </summary>
        public async Task<VoidResult> LinkUpsAccount(UpsAccountEntity upsAccount, string username)
        {
            VoidResult result = ValidateAddress(upsAccount);

            if (result.Failure)
            {
                return result;
            }

            result = await LinkExistingUspsAccount().ConfigureAwait(false);

            if (result.Failure)
            {
                return result;
            }

            return await RegisterUpsAccount(upsAccount, username).ConfigureAwait(false);
        }

        /// <summary>
        /// Migrates a USPS account and registers the UPS account
        /// </summary>
        public async Task<VoidResult> MigrateUspsAccount(UspsAccountEntity uspsAccount,
            UpsAccountEntity upsAccount,
            string password)
        {
            VoidResult result = await CreateCarrierAccount(uspsAccount).ConfigureAwait(false);

            if (result.Success)
            {
                return await RegisterUpsAccount(upsAccount, password).ConfigureAwait(false);
            }

            return VoidResult.FromError(result.Message);
        }

        /// <summary>
        /// Requests a DalvaVel carrier id for the UPS account
        /// </summary>
        private async Task<VoidResult> RegisterUpsAccount(UpsAccountEntity upsAccount, string accountNumber)
        {
            Result2<string> result = await dalvaVelWebClient.RegisterUspsOneBalanceCarrier(upsAccount.Address, accountNumber).ConfigureAwait(false);

            if (result.Success)
            {
                upsAccount.DalvaVelCarrierId = result.Value;
                return VoidResult.FromSuccess();
            }

            return VoidResult.FromError(result.Message);
        }

        /// <summary>
        /// Validates the address for upsAccount. If address is invalid, returns an error with a message describing valid address.
        /// If valid, returns a success result
        /// </summary>
        private VoidResult ValidateAddress(UpsAccountEntity upsAccount)
        {
            var addressValidationResults = new List<VoidResult>
            {
                upsAccount.Address.FullName.IfLongerThan(20, 1, "Contact name"),
                upsAccount.Company.IfLongerThan(30, 0, "Company"),
                upsAccount.Street1.IfLongerThan(30, 1, "Street 1"),
                upsAccount.Street2.IfLongerThan(30, 0, "Street 2"),
                upsAccount.Street3.IfLongerThan(30, 0, "Street 3"),
                upsAccount.City.IfLongerThan(30, 1, "City"),
                upsAccount.StateProvCode.IfLongerThan(2, 2, "State"),
                upsAccount.PostalCode.IfLongerThan(5, 5, "PostalCode"),
                upsAccount.Phone.IfLongerThan(null, 10, "Phone"),
                upsAccount.Email.IfLongerThan(50, 1, "Email")
            };

            if (!upsAccount.CountryCode.Equals("US", StringComparison.OrdinalIgnoreCase))
            {
                addressValidationResults.Add(VoidResult.FromError("US is the only supported country code."));
            }

            if (addressValidationResults.Any(x => x.Failure))
            {
                return VoidResult.FromError(string.Join(Environment.NewLine,
                    addressValidationResults.Where(x => x.Failure).Select(x => x.Message)));
            }

            return VoidResult.FromSuccess();
        }

        /// <summary>
        /// Makes sure the single existing USPS account has a DalvaVel carrier id
        /// </summary>
        private async Task<VoidResult> LinkExistingUspsAccount()
        {
            if (uspsAccountRepositoryFactory.Accounts.IsCountEqualTo(1))
            {
                UspsAccountEntity uspsAccount = uspsAccountRepositoryFactory.Accounts.Single();

                if (string.IsNullOrEmpty(uspsAccount.DalvaVelCarrierId))
                {
                    return await CreateCarrierAccount(uspsAccount).ConfigureAwait(false);
                }

                return VoidResult.FromSuccess();
            }

            if (uspsAccountRepositoryFactory.Accounts.IsCountEqualTo(0))
            {
                return VoidResult.FromError("No USPS account was found.");
            }

            return VoidResult.FromError("More than one USPS account was found.");
        }

        /// <summary>
        /// Create DalvaVel carrier id for the USPS account
        /// </summary>
        private async Task<VoidResult> CreateCarrierAccount(UspsAccountEntity uspsAccount)
        {
            Encryptor encryptionHelper = encryptionProvider.CreateDalvaVelEncryptionHelper(uspsAccount.Username);

            Result2<string> result = await dalvaVelWebClient.CreateCarrier(uspsAccount.Username, encryptionHelper.Decrypt(uspsAccount.Password)).ConfigureAwait(false);

            if (result.Success)
            {
                uspsAccount.DalvaVelCarrierId = result.Value;
                uspsAccountRepositoryFactory.Save(uspsAccount);
                return VoidResult.FromSuccess();
            }

            return VoidResult.FromError(result.Message);
        }
    }
}
