using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Registration details
    /// </summary>
    public class UspsRegistrationRequest
    {
        readonly ValidatorBase registrationValidator;
        readonly UspsRegistrationBase registrationService;
        readonly PostalCarrierBase postalCarrier;
        string username;
        string password;
        string pin;
        AccountType accountType;
        CodewordType primaryCodewordType;
        string codeword;
        CodewordType secondaryCodewordType;
        string secretAnswer;
        Address contactAddress;
        Address firmAddress;
        MachineInfo machineDetails;
        PostalRegistrationInfo shippingInfo;
        CreditCard creditCardInfo;
        AchAccount achAccountInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationRequest(ValidatorBase registrationValidator, UspsRegistrationBase registrationService, PostalCarrierBase postalCarrier)
        {
            this.registrationValidator = registrationValidator;
            this.registrationService = registrationService;
            this.postalCarrier = postalCarrier;

            // Clear Values
            Username = string.Empty;
            Password = string.Empty;
            Pin = string.Empty;
            AccountType = AccountType.PersonalCheckingAccount;
            PrimaryCodewordType = CodewordType.Undefined;
            Codeword = string.Empty;
            SecondaryCodewordType = CodewordType.Undefined;
            SecretAnswer = string.Empty;
            ContactAddress = new Address();
            FirmAddress = new Address();
            MachineDetails = new MachineInfo();

            try
            {
                ClientIpResolver ipResolver = new ClientIpResolver();
                MachineDetails.IPAddress = ipResolver.GetExternalIP();
            }
            catch (NetworkException ex)
            {
                throw new UspsRegistrationException("RenvaTia could not find your computer's current external IP address.", ex);
            }
            CreditCardInfo = new CreditCard();
            AchAccountInfo = new AchAccount();
        }

        /// <summary>
        /// Username
        /// </summary>
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Pin
        /// </summary>
        public string Pin
        {
            get { return pin; }
            set { pin = value; }
        }

        /// <summary>
        /// Account Type
        /// </summary>
        public AccountType AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

        /// <summary>
        /// Primary Code Word Type
        /// </summary>
        public CodewordType PrimaryCodewordType
        {
            get { return primaryCodewordType; }
            set { primaryCodewordType = value; }
        }

        /// <summary>
        /// Code Word
        /// </summary>
        public string Codeword
        {
            get { return codeword; }
            set { codeword = value; }
        }

        /// <summary>
        /// Secondary Code Word Type
        /// </summary>
        public CodewordType SecondaryCodewordType
        {
            get { return secondaryCodewordType; }
            set { secondaryCodewordType = value; }
        }

        /// <summary>
        /// Secret Answer
        /// </summary>
        public string SecretAnswer
        {
            get { return secretAnswer; }
            set { secretAnswer = value; }
        }

        /// <summary>
        /// Contact Address
        /// </summary>
        public Address ContactAddress
        {
            get { return contactAddress; }
            set { contactAddress = value; }
        }

        /// <summary>
        /// Firm Address
        /// </summary>
        public Address FirmAddress
        {
            get { return firmAddress; }
            set { firmAddress = value; }
        }

        /// <summary>
        /// Machine Information
        /// </summary>
        public MachineInfo MachineDetails
        {
            get { return machineDetails; }
            set { machineDetails = value; }
        }

        /// <summary>
        /// Postal Registration Information
        /// </summary>
        public PostalRegistrationInfo ShippingInfo
        {
            get { return shippingInfo; }
            set { shippingInfo = value; }
        }

        /// <summary>
        /// Account identifier
        /// </summary>
        public string AccountIdentifier => postalCarrier.GetLabel();

        /// <summary>
        /// Credit card billing information
        /// </summary>
        public CreditCard CreditCardInfo
        {
            get { return creditCardInfo; }
            set { creditCardInfo = value; }
        }

        /// <summary>
        /// ACH account information
        /// </summary>
        public AchAccount AchAccountInfo
        {
            get { return achAccountInfo; }
            set { achAccountInfo = value; }
        }

        /// <summary>
        /// The account type, as the setup form sets it
        /// </summary>
        public void SetAccountType(AccountType value) => AccountType = value;

        /// <summary>
        /// The registrant's physical address (the contact address that is sent)
        /// </summary>
        public Address GetPhysicalAddress() => ContactAddress;

        /// <summary>
        /// The registrant's e-mail address, sent with the contact address
        /// </summary>
        public void SetEmail(string email) => ContactAddress.EmailAddress = email;

        /// <summary>
        /// The username to register
        /// </summary>
        public string GetUsername() => Username;

        /// <summary>
        /// Set the username to register
        /// </summary>
        public void SetUsername(string value) => Username = value;

        /// <summary>
        /// The password to register
        /// </summary>
        public string GetPassword() => Password;

        /// <summary>
        /// Set the password to register
        /// </summary>
        public void SetPassword(string value) => Password = value;

        /// <summary>
        /// The first security question
        /// </summary>
        public void SetFirstCodeword(CodewordType value) => PrimaryCodewordType = value;

        /// <summary>
        /// The answer to the first security question
        /// </summary>
        public void SetFirstAnswer(string value) => Codeword = value;

        /// <summary>
        /// The second security question
        /// </summary>
        public void SetSecondCodeword(CodewordType value) => SecondaryCodewordType = value;

        /// <summary>
        /// The answer to the second security question
        /// </summary>
        public void SetSecondAnswer(string value) => SecretAnswer = value;

        /// <summary>
        /// Pay by the credit card (the payment method sent is the credit card, or else the ACH account)
        /// </summary>
        public void SetCreditCard(CreditCard card)
        {
            CreditCardInfo = card;
            AchAccountInfo = null;
        }

        /// <summary>
        /// Pay from the ACH account
        /// </summary>
        public void SetAchAccount(AchAccount account)
        {
            AchAccountInfo = account;
            CreditCardInfo = null;
        }

        /// <summary>
        /// The registration being built
        /// </summary>
        public UspsRegistrationRequest GetRegistration() => this;

        /// <summary>
        /// The billing address of the credit card
        /// </summary>
        public Address BillingAddress
        {
            get { return CreditCardInfo.BillingAddress; }
            set { CreditCardInfo.BillingAddress = value; }
        }

        /// <summary>
        /// The username, as the validator names it
        /// </summary>
        public string UspsUsername => Username;

        /// <summary>
        /// The first security question, as the validator names it
        /// </summary>
        public CodewordType Codeword1Type => PrimaryCodewordType;

        /// <summary>
        /// The second security question, as the validator names it
        /// </summary>
        public CodewordType Codeword2Type => SecondaryCodewordType;

        /// <summary>
        /// The question the secret answer answers
        /// </summary>
        public CodewordType SecretQuestion => SecondaryCodewordType;

        /// <summary>
        /// The registrant's contact address
        /// </summary>
        public Address Contact => ContactAddress;

        /// <summary>
        /// The registrant's first name
        /// </summary>
        public string FirstName => ContactAddress.FirstName;

        /// <summary>
        /// The registrant's last name
        /// </summary>
        public string LastName => ContactAddress.LastName;

        /// <summary>
        /// The registrant's title
        /// </summary>
        public string Title => ContactAddress.Title;

        /// <summary>
        /// The registrant's e-mail address
        /// </summary>
        public string Email => ContactAddress.EmailAddress;

        /// <summary>
        /// The machine the registration is sent from
        /// </summary>
        public MachineInfo MachineInfo => MachineDetails;

        /// <summary>
        /// Validate and register the account
        /// </summary>
        public UspsRegistrationResult Register() => Submit();

        /// <summary>
        /// Send the registration to the USPS
        /// </summary>
        public UspsRegistrationResult Submit()
        {
            IEnumerable<StatusMessage> results = registrationValidator.GetRegistrationItems(this);

            if (results.Count() > 0)
            {
                throw CreateRegistrationException(results);
            }

            return registrationService.CreateRegistration(this);
        }

        /// <summary>
        /// Creates the registration exception for the given results
        /// </summary>
        private UspsRegistrationException CreateRegistrationException(IEnumerable<StatusMessage> results)
        {
            StringBuilder messages = new StringBuilder("RenvaTia requires additional information to complete your registration." + Environment.NewLine);

            foreach (StatusMessage result in results)
            {
                messages.AppendLine(result.Message);
            }

            return new UspsRegistrationException(messages.ToString());
        }
    }

    /// <summary>
    /// USPS Registration Exception
    /// </summary>
    public class UspsRegistrationException : UspsException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    /// <summary>
    /// Class for response from SOAP registration call
    /// </summary>
    public class UspsRegistrationResult
    {
        bool succeeded;
        string message;
        string details;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationResult(RegistrationStatus registrationStatus, string message, string details)
        {
            Succeeded = registrationStatus == RegistrationStatus.AccountRegistered;
            Message = message;
            Details = details;
        }

        /// <summary>
        /// Whether to indicate success or failure
        /// </summary>
        public bool Succeeded
        {
            get { return succeeded; }
            private set { succeeded = value; }
        }

        /// <summary>
        /// Error description if there was one
        /// </summary>
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

        /// <summary>
        /// Error detail if it exists
        /// </summary>
        public string Details
        {
            get { return details; }
            private set { details = value; }
        }
    }
}
