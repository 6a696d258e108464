/*
 * Collects credit card, billing ZIP and residential address input for a registration form and
 * exposes each value through read-only properties. OnLoad fills the card type drop-down and sets
 * the expiration pickers from the current date. CardType converts the selected licensing card type
 * into the web service's CreditCardType through a fixed dictionary. ValidateInput checks the
 * address selector first, then gathers every field error into one message shown to the user and
 * returns false if any check failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Data.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    public partial class UspsCreditCardRegistrationControl : UserControl
    {
        /// <summary>
        /// Only these four card types can be converted; a selected value that is not a key here
        /// makes the CardType property throw KeyNotFoundException.
        /// </summary>
        readonly Dictionary<CardType, CreditCardType> creditCardTypes =
            new Dictionary<CardType, CreditCardType>()
            {
                { RenvaTia.ApplicationCore.Licensing.CardType.AmericanExpress, CreditCardType.AmericanExpress },
                { RenvaTia.ApplicationCore.Licensing.CardType.Discover, CreditCardType.Discover },
                { RenvaTia.ApplicationCore.Licensing.CardType.MasterCard, CreditCardType.MasterCard },
                { RenvaTia.ApplicationCore.Licensing.CardType.Visa, CreditCardType.Visa }
            };

        public UspsCreditCardRegistrationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the card types and the expiration defaults
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The combo box is bound to the licensing CardType enum, and the CardType property
            // casts its SelectedValue back to that enum before the lookup.
            EnumDescriptions.BindComboBox<CardType>(creditCardOptions);

            // Default to the current month for cc exp date
            expirationMonth.Value = (decimal)DateTime.Now.Month;

            // Default the min value to the current year for cc exp date
            expirationYear.Minimum = (decimal)DateTime.Now.Year;

            // Default the max year for cc exp date to 15 year from min
            expirationYear.Maximum = expirationYear.Minimum + 15;
        }

        /// <summary>
        /// Expiration year
        /// </summary>
        public int ExpirationYear
        { 
            get
            {
                // Text is checked first so that an emptied box reports 0 rather than its Value; 0
                // then fails the current-year check in ValidateInput.
                return string.IsNullOrWhiteSpace(expirationYear.Text) ? 0 : Convert.ToInt32(expirationYear.Value);
            }
        }

        /// <summary>
        /// Expiration month
        /// </summary>
        public int ExpirationMonth
        {
            get
            {
                // A blank month box yields 0, which falls outside the 1 to 12 range checked in
                // ValidateInput.
                return string.IsNullOrWhiteSpace(expirationMonth.Text) ? 0 : Convert.ToInt32(expirationMonth.Value);
            }
        }

        /// <summary>
        /// Card Type
        /// </summary>
        public CreditCardType CardType
        {
            get
            {
                // SelectedValue is unboxed to the enum, so a null selection throws on the cast
                // instead of reaching the dictionary.
                return creditCardTypes[(CardType) creditCardOptions.SelectedValue];
            }
        }

        /// <summary>
        /// Credit card number
        /// </summary>
        public string CardNumber
        {
            get
            {
                return creditCardNumber.Text;
            }
        }

        /// <summary>
        /// Billing ZIP code
        /// </summary>
        public string PostalCode
        {
            get
            {
                return billingZip.Text;
            }
        }

        /// <summary>
        /// Address to use for registration
        /// </summary>
        public AddressEntity Address
        {
            get
            {
                // Each read builds a new AddressEntity, passes it to the selector's ClearFilter
                // and returns it, so callers never share one instance.
                AddressEntity personAddress = new AddressEntity();
                addressControl.ClearFilter(personAddress);
                return personAddress;
            }
        }

        /// <summary>
        /// Validate all controls have field input
        /// </summary>
        public bool ValidateInput()
        {
            bool valid = true;

            // With no address selected the method returns at once, before any error text is built
            // or shown.
            if (!addressControl.HasSelection())
            {
                return false;
            }

            StringBuilder errors = new StringBuilder();

            // The pattern is the description text of ZipCodeFormat; a ZIP that does not match adds
            // the ZipCodeRequired message.
            if (!System.Text.RegularExpressions.Regex.IsMatch(billingZip.Text, EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.ZipCodeFormat)))
            {
                errors.AppendLine(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.ZipCodeRequired));
            }
            if (string.IsNullOrEmpty(creditCardNumber.Text))
            {
                errors.AppendLine(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.CreditCardNumberRequired));
            }
            if (ExpirationMonth < 1 || ExpirationMonth > 12)
            {
                errors.AppendLine(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.ValidExpirationMonth));
            }
            // Only the year is compared, so for example month 1 of the current year passes even
            // when that month is already over.
            if (ExpirationYear < DateTime.Now.Year)
            {
                errors.AppendLine(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.ValidExpirationYear));
            }
            if (string.IsNullOrEmpty(billingZip.Text))
            {
                errors.AppendLine(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.CreditCardNumberRequired));
            }

            if (errors.Length > 0)
            {
                // FixErrorsFormat receives a newline as its first argument and the collected lines
                // as its second; two failed checks, for example, appear as two lines in one
                // dialog.
                string error = string.Format(EnumDescriptions.GetDescription(UspsRegistrationErrorMessage.FixErrorsFormat), Environment.NewLine, errors);
                MessageHelper.ShowError(this, error);
                valid = false;
            }

            return valid;
        }
    }
}
