/*
 * Three registration components for Endicia Express1 accounts, sharing no state and each working
 * from an Express1AccountCredentials object. EndiciaExpress1Credentials turns the credentials' API
 * key into an encrypted token. EndiciaExpress1Registrar saves a new account holding only the
 * reseller mode, account number and API key. EndiciaExpress1AccountStore creates or updates a full
 * account with contact details, may repoint Endicia shipping profiles to it, and deletes the
 * tracked account on reset. All persistence goes through EndiciaAccountLoader.
 */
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
        public string GetRegistrationToken(Express1AccountCredentials credentials)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException(nameof(credentials));
            }

            // The API key is encrypted with a fixed key string, so the same key always yields a
            // token that can be decrypted with that same string.
            return SecureText.EncryptWithKey(credentials.GetApiKey(), "ENCRYPTION_SALT_PLACEHOLDER");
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
        public override void PrepareRegistration(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                throw new ArgumentNullException(nameof(registrationData));
            }

            try
            {
                // A new entity is always created here, unlike GetRegistrationLimit, which can
                // reuse an existing account found by tracking id; no contact or address fields are
                // set.
                EndiciaAccountEntity newAccount = new EndiciaAccountEntity()
                {
                    EndiciaReseller = (int) EndiciaMode.Express1,
                    AccountNumber = registrationData.GetAccountNumber(),
                    ApiUserPassword = registrationData.GetApiKey()
                };

                EndiciaAccountLoader.SaveAccount(newAccount);
            }
            catch (EndiciaException ex)
            {
                // Only EndiciaException is wrapped, with the original kept as the inner exception;
                // any other exception from saving propagates unchanged.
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
        public long GetRegistrationLimit(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                throw new ArgumentNullException(nameof(registrationData));
            }

            // A null tracking id means a brand new account; otherwise the stored account with that
            // id is loaded and overwritten with the fields below.
            EndiciaAccountEntity account = registrationData.GetTrackingId() == null ?
                new EndiciaAccountEntity() :
                EndiciaAccountLoader.FindAccount(registrationData.GetTrackingId().Value);
            
            account.InitializeNullsToDefault();
            account.EndiciaReseller = (int) EndiciaMode.Express1;
            account.AccountNumber = registrationData.GetAccountNumber();
            account.ApiUserPassword = registrationData.GetApiKey();
            account.FirstName = registrationData.GetContact().FirstName;
            account.LastName = registrationData.GetContact().LastName;
            account.Company = registrationData.GetContact().Company;
            account.Street1 = registrationData.GetContact().Street1;
            account.Street2 = registrationData.GetContact().Street2;
            account.Street3 = registrationData.GetContact().Street3;
            account.City = registrationData.GetContact().City;
            account.PostalCode = registrationData.GetContact().PostalCode;
            account.CountryCode = registrationData.GetContact().CountryCode;
            account.StateProvCode = registrationData.GetContact().StateProvCode;
            // The mailing postal code is taken from the same contact postal code as the address
            // above it.
            account.MailingPostalCode = registrationData.GetContact().PostalCode;
            account.Phone = registrationData.GetContact().Phone;
            account.Email = registrationData.GetContactDetail();
            account.Fax = registrationData.GetContact().Fax;
            // True only when no tracking id was supplied, meaning this call created the account
            // rather than updating an existing one.
            account.CreatedByRenvaTia = registrationData.GetTrackingId() == null;
            account.AccountType = (int) EndiciaAccountType.Standard;
            account.ScanFormAddressSource = (int) EndiciaScanFormAddressSource.Other;
            // The test flag follows the current Express1 test mode at the time of saving, not
            // anything in the credentials.
            account.TestAccount = Express1Enablement.IsTestMode;
            account.AcceptedFCMILetterWarning = false.ToString();
            // The description is computed after every other field is assigned, so the display name
            // reflects the values just set.
            account.Description = EndiciaAccountLoader.GetDisplayName(account);

            // After this save the entity carries its database id, which the method returns at the
            // end.
            EndiciaAccountLoader.SaveAccount(account);

            // Counts the stored accounts for this reseller mode after the save, so the account
            // just created is included in the count.
            List<EndiciaAccountEntity> endiciaAccounts = EndiciaAccountLoader.FilterAccounts((EndiciaMode) account.EndiciaReseller, false);

            // Only when exactly one such account exists, for example right after the first
            // registration, are profiles repointed; with two or more accounts, profiles keep their
            // current account.
            if (endiciaAccounts.Count == 1)
            {
                EndiciaAccountEntity endiciaAccountEntity = endiciaAccounts.First();

                // Get all the Endicia profiles that have an Endicia account associated with it.
                IEnumerable<ShippingProfileEntity> profileEntities = ShippingProfileManager2.GetProfileList()
                    .Where(s => s.ShipmentType == ShipmentTypeCode.Endicia && s.Postal.Endicia.EndiciaAccountID != null);

                // Set all the Endicia profiles that have an account to the first account.
                foreach (ShippingProfileEntity current in profileEntities)
                {
                    if (current.Postal.Endicia.EndiciaAccountID != null)
                    {
                        // Each Endicia profile that already names an account is switched to the
                        // single account and saved one at a time.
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
        public void ResetRegistrationLimit(Express1AccountCredentials registrationData)
        {
            if (registrationData == null)
            {
                // A null argument is ignored here rather than throwing, unlike the other methods.
                return;
            }

            if (registrationData.GetTrackingId() == null)
            {
                // Without a tracking id there is no stored account to find, so nothing is deleted.
                return;
            }

            EndiciaAccountEntity accountToDelete = EndiciaAccountLoader.FindAccount(registrationData.GetTrackingId().Value);

            // Deletion happens only when the lookup finds an account; a missing account is
            // silently skipped.
            if(accountToDelete != null)
            {
                EndiciaAccountLoader.DeleteAccount(accountToDelete);
            }
        }
    }
}
