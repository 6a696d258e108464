/*
 * Validates Express1 credit-card payment details and returns the problems found as a list of
 * ValidationMessage. An empty list means the details passed. An ACH payment method is the
 * exception: it returns only the ACH message and skips every other check. Otherwise the card's
 * expiration, number and holder name are checked first. The billing address is then checked
 * through two ValidateAddress overloads: one handles a null address, the other turns each blank
 * field into one message.
 */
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
    public class PaymentInfoValidator : IPaymentHistoryProvider
    {
        #region Constants
        /// <summary>
        /// Message texts that the checks below place into ValidationMessage objects.
        /// </summary>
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
        public IEnumerable<ValidationMessage> GetPayments(PaymentDetails2 info)
        {
            // Problems are collected instead of stopping at the first, so the caller sees all card
            // and address errors together.
            List<ValidationMessage> errors = new List<ValidationMessage>();

            // express1 does not bill ACH
            if (info.PaymentMethod == PaymentMethodType.ACH)
            {
                errors.Add(new ValidationMessage(AchNotSupportedError));
                // The returned list holds exactly one message in this case.
                return errors;
            }

            // Midnight on the first day of the current month, local time. An expiration date
            // anywhere in the current month passes, while any date in an earlier month fails. An
            // unset ExpirationDate (DateTime's default) always fails.
            DateTime minimumExpirationDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            if (info.ExpirationDate < minimumExpirationDate)
            {
                errors.Add(new ValidationMessage(ExpirationDateError));
            }
            // Null, empty and whitespace-only all count as missing; the number's format and digits
            // are not checked here.
            if (string.IsNullOrWhiteSpace(info.CardNumber))
            {
                errors.Add(new ValidationMessage(CardNumberRequiredError));
            }
            if (string.IsNullOrWhiteSpace(info.CardholderName))
            {
                errors.Add(new ValidationMessage(CardNameRequiredError));
            }

            // validate address
            errors.AddRange(ValidateAddress(info.Address));

            // Card messages come before address messages in the returned order.
            return errors;
        }

        /// <summary>
        /// Validates the providided address.
        /// </summary>
        private static IEnumerable<ValidationMessage> ValidateAddress(AddressEntity address)
        {
            List<ValidationMessage> errors = new List<ValidationMessage>();

            // A null address yields only AddressRequiredError, with no per-field messages.
            if (address == null)
            {
                errors.Add(new ValidationMessage(AddressRequiredError));
            }
            else
            {
                // Fields are checked in a fixed order, first name through country, and each blank
                // field adds one message. An address with every field blank therefore yields seven
                // messages. Street2 is not checked.
                errors.AddRange(ValidateAddress(address.FirstName, FirstNameRequiredError));
                errors.AddRange(ValidateAddress(address.LastName, LastNameRequiredError));
                errors.AddRange(ValidateAddress(address.Street1, StreetRequiredError));
                errors.AddRange(ValidateAddress(address.City, CityRequiredError));
                errors.AddRange(ValidateAddress(address.StateProvCode, StateRequiredError));
                errors.AddRange(ValidateAddress(address.PostalCode, PostalCodeRequiredError));
                errors.AddRange(ValidateAddress(address.CountryCode, CountryRequiredError));
            }

            return errors;
        }

        /// <summary>
        /// The error for an address field that is blank
        /// </summary>
        private static IEnumerable<ValidationMessage> ValidateAddress(string value, string error) =>
            string.IsNullOrWhiteSpace(value) ? new[] { new ValidationMessage(error) } : new ValidationMessage[0];
    }
}
