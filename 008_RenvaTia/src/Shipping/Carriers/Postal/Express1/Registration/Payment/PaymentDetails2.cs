using RenvaTia.Shipping.Carriers.Postal.Express1.Enums;
using RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService;
using System;
using Selteza.Shared.Business;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment
{
    /// <summary>
    /// Payment details for an Express1 account
    /// </summary>
    public class PaymentDetails2
    {
        private AddressEntity address;
        private CardBrand cardBrand;
        private int cardSecurityCode;
        private DateTime expirationDate;
        private string cardNumber;
        private string cardholderName;
        private AddressKind addressKind;
        private string reference;
        private string memo;
        private string company;
        private string street;
        private string city;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentDetails2"/> class.
        /// </summary>
        public PaymentDetails2(PaymentMethodType paymentMethod)
        {
            this.PaymentMethod = paymentMethod;
        }

        #region Interface

        /// <summary>
        /// Billing address
        /// </summary>
        public AddressEntity Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Payment method type, CC or ACH
        /// </summary>
        public PaymentMethodType PaymentMethod { get; set; }

        /// <summary>
        /// Brand of the credit card
        /// </summary>
        public CardBrand CardBrand
        {
            get { return cardBrand; }
            set { cardBrand = value; }
        }

        /// <summary>
        /// Card security code
        /// </summary>
        public int CardSecurityCode
        {
            get { return cardSecurityCode; }
            set { cardSecurityCode = value; }
        }

        /// <summary>
        /// Date that the credit card expires
        /// </summary>
        public DateTime ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        /// <summary>
        /// the inforamtion contained on the actual credit card
        /// </summary>
        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        /// <summary>
        /// Card holder's name as is on card
        /// </summary>
        public string CardholderName
        {
            get { return cardholderName; }
            set { cardholderName = value; }
        }

        /// <summary>
        /// Gets or sets the address kind.
        /// </summary>
        public AddressKind AddressKind
        {
            get { return addressKind; }
            set { addressKind = value; }
        }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        public string Reference
        {
            get { return reference; }
            set { reference = value; }
        }

        /// <summary>
        /// Gets or sets the memo.
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// Gets or sets the street.
        /// </summary>
        public string Street
        {
            get { return street; }
            set { street = value; }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        #endregion

        /// <summary>
        /// Converts from the RenvaTia credit card type enumeration to the web services enumeration
        /// </summary>
        public CreditCardTypeEnum ToCreditCardType
        {
            get
            {
                switch (CardBrand)
                {
                    case CardBrand.AmericanExpress:
                        return CreditCardTypeEnum.AmericanExpress;
                    case CardBrand.Discover:
                        return CreditCardTypeEnum.Discover;
                    case CardBrand.MasterCard:
                        return CreditCardTypeEnum.MasterCard;
                    case CardBrand.Visa:
                        return CreditCardTypeEnum.Visa;
                }

                throw new InvalidOperationException("Invalid credit card type specified");
            }
        }
    }
}
