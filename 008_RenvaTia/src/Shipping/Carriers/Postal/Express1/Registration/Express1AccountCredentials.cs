using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Represents an account for a postal provider
    /// </summary>
    public class Express1AccountCredentials
    {
        #region Fields

        /// <summary>
        /// Service for retrieving validation messages
        /// </summary>
        private readonly IPaymentListProvider validationService;

        /// <summary>
        /// Service used to build the text of all errors
        /// </summary>
        private readonly Express1CredentialsBase errorTextService;

        /// <summary>
        /// Service for registering a customer with the postal provider
        /// </summary>
        private readonly ICustomerRegistration postalCustomerRegistrationService;

        /// <summary>
        /// Registrar used to record and release the tracking id for the customer
        /// </summary>
        private readonly Express1AccountRegistrar accountService;

        /// <summary>
        /// Number used to tie a postal account back to RenvaTia internal structure
        /// </summary>
        private long? trackingId;

        /// <summary>
        /// Account number with postal provider
        /// </summary>
        private string accountNumber;

        /// <summary>
        /// Api key for account with postal provider
        /// </summary>
        private string apiKey;

        /// <summary>
        /// Contact info for registering account
        /// </summary>
        private AddressEntity contact;

        /// <summary>
        /// Type of shipment associated with account
        /// </summary>
        private ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Payment information for account
        /// </summary>
        private PaymentDetails2 paymentMethod;

        /// <summary>
        /// Messages associated with the account
        /// </summary>
        private IList<ValidationMessage> messages;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Express1AccountCredentials"/> class
        /// </summary>
        public Express1AccountCredentials(
            ShipmentTypeCode shipmentTypeCode,
            ICustomerRegistration registrationService,
            Express1AccountRegistrar accountService,
            Express1CredentialsBase errorTextService,
            IPaymentListProvider validationService)
        {
            SetShipmentType(shipmentTypeCode);

            this.validationService = validationService;
            this.postalCustomerRegistrationService = registrationService;
            this.accountService = accountService;
            this.errorTextService = errorTextService;

            SetAccountNumber(string.Empty);
            SetApiKey(string.Empty);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number used to tie back the postal account to its RenvaTia equivalent
        /// </summary>
        public long? GetTrackingId()
        {
            return trackingId;
        }

        /// <summary>
        /// Sets the number used to tie back the postal account to its RenvaTia equivalent
        /// </summary>
        public void SetTrackingId(long? value)
        {
            trackingId = value;
        }

        /// <summary>
        /// Gets the account number for the postal account
        /// </summary>
        public string GetAccountNumber()
        {
            return accountNumber;
        }

        /// <summary>
        /// Sets the account number for the postal account
        /// </summary>
        public void SetAccountNumber(string value)
        {
            accountNumber = value;
        }

        /// <summary>
        /// Gets the api key for the postal account
        /// </summary>
        public string GetApiKey()
        {
            return apiKey;
        }

        /// <summary>
        /// Sets the api key for the postal account
        /// </summary>
        public void SetApiKey(string value)
        {
            apiKey = value;
        }

        /// <summary>
        /// Gets the email for the contact
        /// </summary>
        public string GetContactDetail()
        {
            return GetContact() != null ? GetContact().Email : string.Empty;
        }

        /// <summary>
        /// Gets the name for the Contact
        /// </summary>
        public string Name
        {
            get
            {
                return GetContact() != null ? new PersonName2(GetContact().FirstName, GetContact().MiddleName, GetContact().LastName).FullName : string.Empty;
            }
        }

        /// <summary>
        /// Gets the user setting the registration values
        /// </summary>
        public AddressEntity GetContact()
        {
            return contact;
        }

        /// <summary>
        /// Sets the user setting the registration values
        /// </summary>
        public void SetContact(AddressEntity value)
        {
            contact = value;
        }

        /// <summary>
        /// Gets the associated shipment type
        /// </summary>
        public ShipmentTypeCode GetShipmentType()
        {
            return shipmentTypeCode;
        }

        /// <summary>
        /// Sets the associated shipment type
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value)
        {
            shipmentTypeCode = value;
        }

        /// <summary>
        /// Gets the single line contact address for account
        /// </summary>
        public string GetStreetAddress()
        {
            return GetContact() != null ? GetContact().FormatStreetLines : string.Empty;
        }

        /// <summary>
        /// Gets the company associated with the contact
        /// </summary>
        public string GetCompanyName()
        {
            return GetContact() != null ? GetContact().Company : string.Empty;
        }

        /// <summary>
        /// Gets the payment method
        /// </summary>
        public PaymentDetails2 GetPayment()
        {
            return paymentMethod;
        }

        /// <summary>
        /// Sets the payment method
        /// </summary>
        public void SetPayment(PaymentDetails2 value)
        {
            paymentMethod = value;
        }

        /// <summary>
        /// Gets the messages for the account
        /// </summary>
        public IList<ValidationMessage> GetErrors()
        {
            return messages;
        }

        /// <summary>
        /// Sets the messages for the account
        /// </summary>
        private void SetErrors(IList<ValidationMessage> value)
        {
            messages = value;
        }

        /// <summary>
        /// Gets the concatenation of all errors
        /// </summary>
        public string FormatRegistrationText()
        {
            return errorTextService.GetRegistrationToken(this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validates the account information and registers the customer with the postal provider
        /// </summary>
        public void Validate()
        {
            SetErrors(validationService.GetCompletedPayments(this));

            // If we have any errors in validating the account information, throw exception with that message
            if (GetErrors().Any())
            {
                throw new Express1RegistrationException(
                    $"{"Emailing Validation Errors"}{Environment.NewLine}" +
                        $"{GetErrors().Select(x => (1.ToString() + x.Message)).ToDelimitedString(Environment.NewLine)}");
            }

            postalCustomerRegistrationService.SaveRegistrationState(this);

            // retrieve the account info of the registered customer
            RecordTrackingId();
        }

        /// <summary>
        /// Registers the user account with the provided postal provider
        /// </summary>
        public void Register()
        {
            // Validate
            SetErrors(validationService.GetPendingPayments(this));

            // messages should be empty if the process was validated
            if (GetErrors().Any())
            {
                throw new Express1RegistrationException(
                    $"{"Registration Validation Errors"}{Environment.NewLine}" +
                        $"{GetErrors().Select(x => (13.ToString() + x.Message)).ToDelimitedString(Environment.NewLine)}");
            }

            try
            {
                // register the account with the shipper
                RegistrationResult accountInformation = postalCustomerRegistrationService.GetRegistrationState(this);

                // populate the user's account number and api key
                SetAccountNumber(accountInformation.GetAccountNumber());
                SetApiKey(accountInformation.GetApiKey());

                // retrieve the account info of the registered user
                RecordTrackingId();
            }
            catch (Exception ex)
            {
                throw new Express1RegistrationException(string.Format("Account Registration Exception\r\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Records the tracking id of the express1 account
        /// </summary>
        public void RecordTrackingId()
        {
            SetTrackingId(accountService.GetRegistrationLimit(this));
        }

        /// <summary>
        /// Releases the tracking of the express1 account
        /// </summary>
        public void ReleaseTracking()
        {
            // only release when a tracking id has been recorded
            if (GetTrackingId().HasValue)
            {
                accountService.ResetRegistrationLimit(this);
            }
        }

        /// <summary>
        /// Retrieve the errors in the account information
        /// </summary>
        /// <returns>List containing all the errors found in the account information</returns>
        public IEnumerable<ValidationMessage> GetAccountErrors()
        {
            return validationService.GetCompletedPayments(this);
        }

        /// <summary>
        /// Retrieve the errors in the payment information
        /// </summary>
        /// <returns>List containing all the errors found in the payment information</returns>
        public IEnumerable<ValidationMessage> GetPaymentErrors()
        {
            return validationService.GetFailedPayments(this);
        }

        #endregion
    }
}
