/*
 * Holds the card and address details for a USPS account sign-up and runs the sign-up. When a
 * shipping address is set, RunAsync first validates it through the USPS client. If no address
 * matches, it returns an AddressNotValidated record with up to three suggested addresses appended
 * to the message. A PO box returns PoBoxNotAllowed. Otherwise the matched address is stored in
 * UspsAddress and the whole request is handed to CustomerIdProvider.GetLicenseDetails, so the
 * callers must set the properties before calling RunAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Request for signing up for a USPS account
    /// </summary>
    public class UspsLicenseRegistrationRequest
    {
        private readonly UspsApiClient2 uspsWebClient;
        private readonly CustomerIdProvider thirdPartyServices;
        /// <summary>
        /// This caps the suggestions in the failure message; with five candidates, only the first
        /// three are shown.
        /// </summary>
        private const int MaxSuggestions = 3;
        private string cardNumber;
        private CreditCardType cardType;
        private string securityCode;
        private string cardholderName;
        private int expirationMonth;
        private int expirationYear;
        private AddressEntity billingAddress;
        private AddressEntity shippingAddress;
        /// <summary>
        /// RunAsync sets this only after a matching validation, so it stays null when no shipping
        /// address was validated.
        /// </summary>
        private Address uspsAddress;
        private string transactionId;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsLicenseRegistrationRequest(UspsApiClient2 uspsWebClient, CustomerIdProvider thirdPartyServices)
        {
            this.uspsWebClient = uspsWebClient;
            this.thirdPartyServices = thirdPartyServices;
        }

        /// <summary>
        /// Credit card number the user supplied
        /// </summary>
        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        /// <summary>
        /// The type of credit card the user chose
        /// </summary>
        public CreditCardType CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }

        /// <summary>
        /// Credit card security code the user supplied
        /// </summary>
        public string SecurityCode
        {
            get { return securityCode; }
            set { securityCode = value; }
        }

        /// <summary>
        /// Name on the credit card
        /// </summary>
        public string CardholderName
        {
            get { return cardholderName; }
            set { cardholderName = value; }
        }

        /// <summary>
        /// Expiration month
        /// </summary>
        public int ExpirationMonth
        {
            get { return expirationMonth; }
            set { expirationMonth = value; }
        }

        /// <summary>
        /// Expiration year
        /// </summary>
        public int ExpirationYear
        {
            get { return expirationYear; }
            set { expirationYear = value; }
        }

        /// <summary>
        /// Billing address
        /// </summary>
        public AddressEntity BillingAddress
        {
            get { return billingAddress; }
            set { billingAddress = value; }
        }

        /// <summary>
        /// Shipping address
        /// </summary>
        public AddressEntity ShippingAddress
        {
            get { return shippingAddress; }
            set { shippingAddress = value; }
        }

        /// <summary>
        /// The address returned by USPS address validation
        /// </summary>
        public Address UspsAddress
        {
            get { return uspsAddress; }
            set { uspsAddress = value; }
        }

        /// <summary>
        /// Gets the validated USPS address as an address data source
        /// </summary>
        public AddressEntity ToBusinessAddress
        {
            get
            {
                // No business address can be built before a successful validation.
                if (this.UspsAddress == null)
                {
                    return null;
                }

                // Only the street line, city, postal code and state are copied; every other field
                // of the new entity keeps its default.
                AddressEntity myAdapter = new AddressEntity();

                myAdapter.Street1 = this.UspsAddress.Address1;
                myAdapter.City = this.UspsAddress.City;
                myAdapter.PostalCode = this.UspsAddress.PostalCode;
                myAdapter.StateProvCode = this.UspsAddress.State;

                return myAdapter;
            }
        }

        /// <summary>
        /// Transaction id
        /// </summary>
        public string TransactionId
        {
            get { return transactionId; }
            set { transactionId = value; }
        }

        /// <summary>
        /// Validate the shipping address with USPS, then sign up
        /// </summary>
        public async Task<LicenseRecord> RunAsync()
        {
            // Only validate when a shipping address was given
            if (ShippingAddress != null)
            {
                // ConfigureAwait(false) means the rest of the method may continue off the caller's
                // synchronization context.
                UspsValidationResponse results = await uspsWebClient.CleanseAddressAsync(ShippingAddress, null).ConfigureAwait(false);

                // A failed match stops here, before any sign-up is attempted.
                if (results.AddressMatch == false)
                {
                    string suggestions = FormatSuggestions(results.CandidateAddresses);
                    string resultMessage = string.Concat(EnumDescriptions.GetDescription(ValidationResult.AddressNotValidated), suggestions);

                    return new LicenseRecord(ValidationResult.AddressNotValidated, resultMessage);
                }

                bool? isPoBox = results.IsPOBox;

                // A null IsPOBox counts as not a PO box, so only an explicit true blocks the
                // sign-up.
                if (isPoBox.HasValue && isPoBox.GetValueOrDefault())
                {
                    return new LicenseRecord(ValidationResult.PoBoxNotAllowed, EnumDescriptions.GetDescription(ValidationResult.PoBoxNotAllowed));
                }

                // The matched address is stored so that the sign-up and ToBusinessAddress can use
                // the validated form.
                UspsAddress = results.Address;
            }

            // Without a shipping address, the sign-up runs with no validation, and UspsAddress
            // keeps whatever value it already had.
            return thirdPartyServices.GetLicenseDetails(this);
        }

        /// <summary>
        /// Format up to three suggested addresses for display
        /// </summary>
        private string FormatSuggestions(IEnumerable<Address> suggestedAddresses)
        {
            // This reuses an existing list, or else enumerates the input once; null input stays
            // null.
            IList<Address> suggestions = suggestedAddresses as IList<Address> ?? suggestedAddresses?.ToList();

            // With no candidates, the message is just the enum description, with no suggestion
            // text.
            if (suggestions == null || !suggestions.Any())
            {
                return string.Empty;
            }

            List<string> combinedAddressStrings = new List<string>();

            foreach (Address suggestion in suggestions.Take(MaxSuggestions))
            {
                // Blank parts are dropped before joining; for example, "12 Main St", null, "",
                // "Springfield", "IL" and "62701" become "12 Main St Springfield IL 62701".
                List<string> addressList = new List<string> { suggestion.Address1, suggestion.Address2, suggestion.Address3, suggestion.City, suggestion.State, suggestion.ZIPCode };
                string combinedAddressString = string.Join(" ", addressList.Where(e => !string.IsNullOrWhiteSpace(e)).ToList());
                combinedAddressStrings.Add(combinedAddressString);
            }

            // Each suggestion goes on its own line, below a header and a blank line.
            string address = string.Join(Environment.NewLine, combinedAddressStrings);
            return " Suggested addresses:" + Environment.NewLine + Environment.NewLine + address;
        }
    }
}
