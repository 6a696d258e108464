using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1.Registration
{
    /// <summary>
    /// Credential handling for Endicia Express1 registration
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class EndiciaExpress1Credentials : Express1CredentialsBase
    {
        /// <summary>
        /// Gets the encrypted password.
        /// </summary>
        public string GetEncryptedPassword(Express1AccountCredentials credentials)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException(nameof(credentials));
            }

            return SecureText.Encrypt(credentials.PlainTextPassword, "ENCRYPTION_SALT_PLACEHOLDER");
        }
    }

    /// <summary>
    /// Endicia Express1 registrar
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class EndiciaExpress1Registrar : Express1RegistrationBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EndiciaExpress1Registrar"/> class.
        /// </summary>
        public EndiciaExpress1Registrar()
            : base(new Express1EndiciaMessages()) { }

        /// <summary>
        /// Registers the existing account.
        /// </summary>
        /// <exception cref="Express1RegistrationException">
        /// </exception>
        public override void RegisterAccount(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                throw new ArgumentNullException(nameof(registrationData));
            }

            try
            {
                EndiciaAccountEntity newAccount = new EndiciaAccountEntity()
                {
                    EndiciaReseller = (int) EndiciaMode.Express1,
                    AccountNumber = registrationData.AccountNumber,
                    ApiUserPassword = registrationData.Password
                };

                new EndiciaAccountUpdater().SaveAccount(newAccount);
            }
            catch (EndiciaException ex)
            {
                throw new Express1RegistrationException(ex.Message, ex);
            }
        }
    }

    /// <summary>
    /// Stores Endicia Express1 accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class EndiciaExpress1AccountStore : Express1AccountRegistrar
    {
        /// <summary>
        /// Saves the account info in the database and associates the account with current user.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        [NDependIgnoreLongMethod]
        public long SaveAccount(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                throw new ArgumentNullException(nameof(registrationData));
            }

            EndiciaAccountEntity account = registrationData.AccountId == null ?
                new EndiciaAccountEntity() :
                EndiciaAccountRepository.GetAccount(registrationData.AccountId.Value);
            
            account.InitializeNullsToDefault();
            account.EndiciaReseller = (int) EndiciaMode.Express1;
            account.AccountNumber = registrationData.AccountNumber;
            account.ApiUserPassword = registrationData.Password;
            account.FirstName = registrationData.PersonAdapter.FirstName;
            account.LastName = registrationData.PersonAdapter.LastName;
            account.Company = registrationData.PersonAdapter.Company;
            account.Street1 = registrationData.PersonAdapter.Street1;
            account.Street2 = registrationData.PersonAdapter.Street2;
            account.Street3 = registrationData.PersonAdapter.Street3;
            account.City = registrationData.PersonAdapter.City;
            account.PostalCode = registrationData.PersonAdapter.PostalCode;
            account.CountryCode = CountryCodeHelper.GetCountryCode(registrationData.PersonAdapter.CountryCode);
            account.StateProvCode = CountryCodeHelper.GetStateProvCode(registrationData.PersonAdapter.StateProvCode);
            account.MailingPostalCode = registrationData.PersonAdapter.PostalCode;
            account.Phone = registrationData.Phone;
            account.Email = registrationData.Email;
            account.Fax = registrationData.PersonAdapter.Fax;
            account.CreatedByRenvaTia = registrationData.AccountId == null;
            account.AccountType = (int) EndiciaAccountType.Standard;
            account.ScanFormAddressSource = (int) EndiciaScanFormAddressSource.Other;
            account.TestAccount = Express1Enablement.UseTestServer();
            account.AcceptedFCMILetterWarning = false;
            account.Description = EndiciaAccountRepository.GetDefaultDescription(account);

            EndiciaAccountRepository.SaveAccount(account);

            List<EndiciaAccountEntity> endiciaAccounts = EndiciaAccountRepository.GetEndiciaAccounts((EndiciaMode) account.EndiciaReseller, false);

            if (endiciaAccounts.Count == 1)
            {
                EndiciaAccountEntity endiciaAccountEntity = endiciaAccounts.First();

                // Get all the Endicia profiles that have an Endicia account associated with it.
                IEnumerable<ShippingProfileEntity> profileEntities = ShippingProfileManager2.GetProfiles()
                    .Where(s => s.ShipmentType == ShipmentTypeCode.Endicia && s.Postal.Endicia.EndiciaAccountID != null);

                // Set all the Endicia profiles that have an account to the first account.
                foreach (ShippingProfileEntity current in profileEntities)
                {
                    if (current.Postal.Endicia.EndiciaAccountID != null)
                    {
                        current.Postal.Endicia.EndiciaAccountID = endiciaAccountEntity.EndiciaAccountID;
                        ShippingProfileManager2.SaveProfile(current);
                    }
                }
            }

            return account.EndiciaAccountID;
        }

        /// <summary>
        /// Deletes the registered account.
        /// </summary>
        public void DeleteAccount(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                return;
            }

            if (registrationData.AccountId == null)
            {
                return;
            }

            EndiciaAccountEntity accountToDelete = EndiciaAccountRepository.GetAccount(registrationData.AccountId.Value);

            if(accountToDelete != null)
            {
                EndiciaAccountRepository.SafelyDeleteAccount(accountToDelete);
            }
        }
    }
}
