using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// EventArgs derrived class capable of controlling selection on how an email should be sent when email account information is unable to be read
    /// </summary>
    public class EmailRequestEventArgs : CancelEventArgs
    {
        private TemplateType templateType;
        private List<long> accountIds;
        private CustomerEntity customer;
        private bool hasCustomer;
        private bool distributeMessage;
        private long? accountId;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailRequestEventArgs(TemplateType templateType, List<long> accountIds, CustomerEntity customer)
        {
            this.templateType = templateType;
            this.accountIds = accountIds;
            this.customer = customer;

            hasCustomer = customer != null;
            accountId = customer == null ? accountIds[0] : (long?) null;
        }

        /// <summary>
        /// The type of template being processed
        /// </summary>
        public TemplateType GetTemplateType() => templateType;

        /// <summary>
        /// Collection of account ids that contain private email settings
        /// </summary>
        public List<long> GetOrderIds() => accountIds;

        /// <summary>
        /// The customer, if one was provided
        /// </summary>
        public CustomerEntity GetCustomer() => customer;

        /// <summary>
        /// Whether to use the customer settings
        /// </summary>
        public bool GetUseCustomerSettings() => hasCustomer;

        /// <summary>
        /// Set whether to use the customer settings
        /// </summary>
        public void SetUseCustomerSettings(bool value) => hasCustomer = value;

        /// <summary>
        /// Determines whether to send one message to the customer address, or one message per account to group the emails by account
        /// </summary>
        public bool GetApplyToAllStores() => distributeMessage;

        /// <summary>
        /// Set whether to send one message to the customer address, or one message per account
        /// </summary>
        public void SetApplyToAllStores(bool value) => distributeMessage = value;

        /// <summary>
        /// The selected account id to use when sending the email
        /// </summary>
        public long? GetStoreId() => accountId;

        /// <summary>
        /// Set the account id to use when sending the email
        /// </summary>
        public void SetStoreId(long? value) => accountId = value;
    }
}
