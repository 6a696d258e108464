using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Service to get error messages for the express1 shipment registration information
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class Express1RegistrationValidator : IPaymentListProvider
    {
        #region Fields

        /// <summary>
        /// Provider used to retrieve payment messages
        /// </summary>
        private readonly IPaymentHistoryProvider messageService;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Express1RegistrationValidator"/> class
        /// </summary>
        public Express1RegistrationValidator(IPaymentHistoryProvider messageService)
        {
            this.messageService = messageService;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a list of all errors that were found when validating an account
        /// </summary>
        public List<ValidationMessage> GetPendingPayments(Express1AccountCredentials account)
        {
            List<ValidationMessage> validationMessages = new List<ValidationMessage>();

            validationMessages.AddRange(GetCompletedPayments(account));
            validationMessages.AddRange(GetFailedPayments(account));

            return validationMessages;
        }

        /// <summary>
        /// Return a list of errors that would occur when validating account information
        /// </summary>
        public List<ValidationMessage> GetCompletedPayments(Express1AccountCredentials account)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();

            // validate basic account info
            messages.AddRange(TestString(account.Name, "Name"));
            messages.AddRange(TestString(account.GetCompanyName(), "Company"));
            messages.AddRange(TestString(account.GetStreetAddress(), "Service Address Line 2"));
            messages.AddRange(TestString(account.GetContactDetail(), "Email Address" + " "));

            // validate contact info
            messages.AddRange(TestString(account.GetContact().Phone10Digits, "Phone"));
            messages.AddRange(TestString(account.GetContact().Fax, "Fax"));
            messages.AddRange(TestString(account.GetContact().Street1, "Origin Address 1"));
            messages.AddRange(TestString(account.GetContact().City, "Origin City"));

            return messages;
        }

        /// <summary>
        /// Return a list of errors that would occur when validating the payment information
        /// </summary>
        public List<ValidationMessage> GetFailedPayments(Express1AccountCredentials account)
        {
            return messageService.GetPayments(account.GetPayment()).ToList();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Test if the string is empty, return message if so
        /// </summary>
        private IEnumerable<ValidationMessage> TestString(string test, string testMessage)
        {
            List<ValidationMessage> messages = new List<ValidationMessage>();

            if (string.IsNullOrEmpty(test))
            {
                messages.Add(new ValidationMessage(testMessage));
            }

            return messages;
        }

        #endregion
    }
}
