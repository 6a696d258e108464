/*
 * Requests DalvaVel carrier ids for a USPS account and a UPS account through the DalvaVel web
 * client. LinkUpsAccount validates the UPS address, requires exactly one stored USPS account,
 * connects that account when it has no carrier id yet, and then registers the UPS account.
 * MigrateUspsAccount skips validation and connects the given USPS account directly. Each step
 * returns an OperationResult, and the first failure stops the chain. The carrier ids returned by
 * the client are written onto the entities, but only the USPS entity is saved, through the
 * repository.
 */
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
        /// <summary>
        /// Client for the DalvaVel calls that connect the USPS account and register the UPS
        /// account; on success each call returns the carrier id as the result value.
        /// </summary>
        private readonly DalvaVelClient dalvaVelWebClient;
        /// <summary>
        /// Source of the stored USPS accounts, and where a USPS account is saved once it has a
        /// carrier id.
        /// </summary>
        private readonly ICarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepositoryFactory;
        /// <summary>
        /// Builds the encryptor, keyed on the USPS username, that decrypts the stored USPS password
        /// before it is sent.
        /// </summary>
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
        public async Task<OperationResult> LinkUpsAccount(UpsAccountEntity upsAccount, string username)
        {
            // Address checks run first, so a bad address fails before any network call or account
            // change is made.
            OperationResult result = ValidateAddress(upsAccount);

            if (result.Failure)
            {
                return result;
            }

            // The USPS link must succeed before UPS registration, because a failure here returns
            // without registering.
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
        public async Task<OperationResult> MigrateUspsAccount(UspsAccountEntity uspsAccount,
            UpsAccountEntity upsAccount,
            string password)
        {
            // Unlike LinkUpsAccount, this path does no address validation and no single-account
            // check, and it connects the given USPS account even if that account already has a
            // carrier id.
            OperationResult result = await CreateCarrierAccount(uspsAccount).ConfigureAwait(false);

            if (result.Success)
            {
                return await RegisterUpsAccount(upsAccount, password).ConfigureAwait(false);
            }

            // Only the message of the failed result is carried into the new error result.
            return OperationResult.FromError(result.Message);
        }

        /// <summary>
        /// Requests a DalvaVel carrier id for the UPS account
        /// </summary>
        private async Task<OperationResult> RegisterUpsAccount(UpsAccountEntity upsAccount, string accountNumber)
        {
            Result2<string> result = await dalvaVelWebClient.RegisterUspsOneBalanceCarrier(upsAccount.Address, accountNumber).ConfigureAwait(false);

            if (result.Success)
            {
                // The UPS entity is updated in place, and this class never saves it.
                upsAccount.DalvaVelCarrierId = result.Value;
                return OperationResult.FromSuccess();
            }

            return OperationResult.FromError(result.Message);
        }

        /// <summary>
        /// Validates the address for upsAccount. If address is invalid, returns an error with a message describing valid address.
        /// If valid, returns a success result
        /// </summary>
        private OperationResult ValidateAddress(UpsAccountEntity upsAccount)
        {
            // Every check is evaluated and kept rather than stopping at the first failure, so all
            // problems are reported together.
            var addressValidationResults = new List<OperationResult>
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

            // The comparison ignores case, so "us" and "Us" pass as well as "US".
            if (!upsAccount.CountryCode.Equals("US", StringComparison.OrdinalIgnoreCase))
            {
                addressValidationResults.Add(OperationResult.FromError("US is the only supported country code."));
            }

            if (addressValidationResults.Any(x => x.Failure))
            {
                // For example, an over-long city together with a non-US country gives one error
                // whose message holds both failure messages on separate lines, in list order, with
                // the country message last.
                return OperationResult.FromError(string.Join(Environment.NewLine,
                    addressValidationResults.Where(x => x.Failure).Select(x => x.Message)));
            }

            return OperationResult.FromSuccess();
        }

        /// <summary>
        /// Makes sure the single existing USPS account has a DalvaVel carrier id
        /// </summary>
        private async Task<OperationResult> LinkExistingUspsAccount()
        {
            // Exactly one USPS account is required, so there is never a choice about which account
            // to link.
            if (uspsAccountRepositoryFactory.Accounts.IsCountEqualTo(1))
            {
                UspsAccountEntity uspsAccount = uspsAccountRepositoryFactory.Accounts.Single();

                // An account that already has a carrier id counts as linked, and no further
                // DalvaVel call is made for it.
                if (string.IsNullOrEmpty(uspsAccount.DalvaVelCarrierId))
                {
                    return await CreateCarrierAccount(uspsAccount).ConfigureAwait(false);
                }

                return OperationResult.FromSuccess();
            }

            // Zero accounts and more than one account get different messages, so the user can tell
            // which case applies.
            if (uspsAccountRepositoryFactory.Accounts.IsCountEqualTo(0))
            {
                return OperationResult.FromError("No USPS account was found.");
            }

            return OperationResult.FromError("More than one USPS account was found.");
        }

        /// <summary>
        /// Create DalvaVel carrier id for the USPS account
        /// </summary>
        private async Task<OperationResult> CreateCarrierAccount(UspsAccountEntity uspsAccount)
        {
            Encryptor encryptionHelper = encryptionProvider.CreateDalvaVelEncryptionHelper(uspsAccount.Username);

            // The stored password is decrypted here and sent together with the username.
            Result2<string> result = await dalvaVelWebClient.ConnectStampsAccount(uspsAccount.Username, encryptionHelper.Decrypt(uspsAccount.Password)).ConfigureAwait(false);

            if (result.Success)
            {
                // The carrier id is set and saved only on success; on failure the entity and the
                // repository are left untouched.
                uspsAccount.DalvaVelCarrierId = result.Value;
                uspsAccountRepositoryFactory.Save(uspsAccount);
                return OperationResult.FromSuccess();
            }

            return OperationResult.FromError(result.Message);
        }
    }
}
