using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Postal.Express1.Enums;
using RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService;
using System;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment
{
    /// <summary>
    /// Provides payment info validation for Express1
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class PaymentInfoValidator : PaymentValidatorBase
    {
        #region Constants
        public const string AchNotSupportedError = "RenvaTia is unable to validate credit card payment info because the payment type is currently ACH.";
        public const string ExpirationDateError = "The credit card expiration date must be in the future.";
        public const string CvnRequiredError = "A valid credit card CVN is required.";
        public const string CardNumberRequiredError = "The credit card number is required.";
        public const string CardNameRequiredError = "The name on credit card is required.";
        public const string FirstNameRequiredError = "A person's first name is required for the address.";
        public const string LastNameRequiredError = "A person's last name is required for the address.";
        public const string StreetRequiredError = "A street address is required for the address.";
        public const string CityRequiredError = "A city is required for the address.";
        public const string StateRequiredError = "A state is required for the address.";
        public const string PostalCodeRequiredError = "A postal code is required for the address.";
        public const string CountryRequiredError = "A country is required for the address.";
        public const string AddressRequiredError = "An address must be provided.";
        #endregion

        /// <summary>
        /// Validates the payment information.
        /// </summary>
        public IEnumerable<PaymentError> ValidatePaymentInfo(PaymentDetails2 info)
        {
            List<PaymentError> errors = new List<PaymentError>();

            // express1 does not bill ACH
            if (info.PaymentMethod == PaymentMethodType.ACH)
            {
                errors.Add(new PaymentError(EnumDescriptions.GetDescription(PostalResultCode.Express1AchPaymentNotSupported)));
                return errors;
            }

            DateTime minimumExpirationDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            if (info.ExpirationDate < minimumExpirationDate)
            {
                errors.Add(new PaymentError(EnumDescriptions.GetDescription(PostalResultCode.Express1CreditCardExpirationDateRequired)));
            }
            if (string.IsNullOrWhiteSpace(info.CardNumber))
            {
                errors.Add(new PaymentError(EnumDescriptions.GetDescription(PostalResultCode.Express1CreditCardNumberRequired)));
            }
            if (string.IsNullOrWhiteSpace(info.CardholderName))
            {
                errors.Add(new PaymentError(EnumDescriptions.GetDescription(PostalResultCode.Express1CreditCardNameRequired)));
            }

            // validate address
            errors.AddRange(ValidateAddress(info.Address));

            return errors;
        }

        /// <summary>
        /// Validates the providided address.
        /// </summary>
        private static IEnumerable<PaymentError> ValidateAddress(AddressEntity address)
        {
            List<PaymentError> errors = new List<PaymentError>();

            if (address == null)
            {
                errors.Add(new PaymentError(EnumDescriptions.GetDescription(PostalResultCode.Express1AddressRequired)));
            }
            else
            {
                errors.AddRange(FieldValidator.ValidateAddress(address.FirstName, EnumDescriptions.GetDescription(PostalResultCode.Express1FirstNameRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.LastName, EnumDescriptions.GetDescription(PostalResultCode.Express1LastNameRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.Street1, EnumDescriptions.GetDescription(PostalResultCode.Express1StreetAddressRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.City, EnumDescriptions.GetDescription(PostalResultCode.Express1CityRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.StateProvCode, EnumDescriptions.GetDescription(PostalResultCode.Express1StateProvinceRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.PostalCode, EnumDescriptions.GetDescription(PostalResultCode.Express1PostalCodeRequired)));
                errors.AddRange(FieldValidator.ValidateAddress(address.CountryCode, EnumDescriptions.GetDescription(PostalResultCode.Express1CountryRequired)));
            }

            return errors;
        }
    }
}
