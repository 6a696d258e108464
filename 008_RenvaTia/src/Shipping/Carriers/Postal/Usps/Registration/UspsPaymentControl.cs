/*
 * Gathers the payment details for a USPS registration as either a credit card or an ACH bank
 * account, using two panels that occupy the same spot. OnLoad fills the three drop-downs and sets
 * the expiry ranges, and choosing a payment type raises OnPaymentTypeChanged, which shows the
 * matching panel. Callers should run Validate before reading CreateCreditCard or CreateAchAccount;
 * each of those returns an object only when the selected payment type's text matches its constant,
 * and null otherwise. Both the validation and the panel switch treat any selection other than the
 * credit-card text as ACH.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Selteza.Shared.Utility;
using Selteza.Shared.UI;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// UserControl for selecting the payment method
    /// </summary>
    public partial class UspsPaymentControl : UserControl
    {
        //Accounts
        const string creditCardAccountType = "Credit Card";
        /// <summary>
        /// Must equal the description text of PaymentType.ACH, because CreateAchAccount compares
        /// the selected item's text to it.
        /// </summary>
        const string eCheckAccountType = "ACH Account";
        
        //Bank Accounts
        const string checkingAccountType = "Checking";
        const string savingsAccountType = "Savings";

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsPaymentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [load].
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The designer places the e-check panel below the card panel, so moving it up makes
            // whichever panel is visible appear in the same area.
            panelECheck.Top = panelCreditCardInfo.Top;

            comboBoxEnterPayment.Items.Add(EnumDescriptions.GetDescription(PaymentType.CreditCard));
            comboBoxEnterPayment.Items.Add(EnumDescriptions.GetDescription(PaymentType.ACH));

            // Index 0 is the credit-card entry, and moving from no selection to index 0 raises
            // OnPaymentTypeChanged, which shows the card panel.
            comboBoxEnterPayment.SelectedIndex = 0;

            // The items are the enum values themselves, so CreateAchAccount can cast SelectedItem
            // straight back to AchAccountType.
            comboBoxECheckAccountType.Items.Add(AchAccountType.Checking);
            comboBoxECheckAccountType.Items.Add(AchAccountType.Savings);

            comboBoxECheckAccountType.SelectedIndex = 0;

            // Each option pairs an enum value with its display text, and the CreditCardType
            // property reads the enum back from the selected option.
            comboBoxCreditCardType.Items.Add(new CreditCardTypeOption(CreditCardType.AmericanExpress, CreditCardType.AmericanExpress.GetDescription()));
            comboBoxCreditCardType.Items.Add(new CreditCardTypeOption(CreditCardType.MasterCard, CreditCardType.MasterCard.GetDescription()));
            comboBoxCreditCardType.Items.Add(new CreditCardTypeOption(CreditCardType.Visa, CreditCardType.Visa.GetDescription()));
            comboBoxCreditCardType.Items.Add(new CreditCardTypeOption(CreditCardType.Discover, CreditCardType.Discover.GetDescription()));

            comboBoxCreditCardType.SelectedIndex = 0;

            // The month box is limited to 1–12 in the designer, so the current month always fits
            // that range.
            numericUpDownEcheckExpirationMonth.Value = DateTime.Now.Month;
            // Raising Minimum above the designer's value of 100 pushes both Value and Maximum up
            // to it. In year Y, the year box then starts at Y and, after the next line, allows Y
            // to Y+15.
            numericUpDownEcheckExpirationYear.Minimum = DateTime.Now.Year;
            numericUpDownEcheckExpirationYear.Maximum = numericUpDownEcheckExpirationYear.Minimum + 15;
        }

        /// <summary>
        /// The expiration year for the current payment info
        /// </summary>
        private int ExpirationYear
        {
            get
            {
                // The box can be emptied by typing, and 0 is returned in that case. Validate then
                // reports it because 0 is earlier than the current year.
                if (!String.IsNullOrWhiteSpace(numericUpDownEcheckExpirationYear.Text))
                {
                    return Convert.ToInt32(numericUpDownEcheckExpirationYear.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// The expiration month for the current payment info
        /// </summary>
        private int ExpirationMonth
        {
            get
            {
                // A cleared month box gives 0, which fails the 1–12 check in Validate.
                if (!String.IsNullOrWhiteSpace(numericUpDownEcheckExpirationMonth.Text))
                {
                    return Convert.ToInt32(numericUpDownEcheckExpirationMonth.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// The credit card type for the current payment info
        /// </summary>
        private CreditCardType CreditCardType
        {
            get 
            {
                // This relies on OnLoad having selected an option; with no selection, the cast of
                // null would fail when GetCreditCardType is called.
                return ((CreditCardTypeOption)comboBoxCreditCardType.SelectedItem).GetCreditCardType();
            }
        }

        /// <summary>
        /// The CreditCard for the PaymentMethod
        /// </summary>
        public CreditCard CreateCreditCard
        {
            get
            {
                CreditCard creditCard = null;
                // A blank year or month gives 0, and the DateTime constructor rejects that, so
                // this must only be read after Validate has passed. The expiry date is always set
                // to the first day of the chosen month.
                if (comboBoxEnterPayment.SelectedItem.ToString() == creditCardAccountType)
                {
                    creditCard = new CreditCard()
                    {
                        AccountNumber = textBoxAccountNumber.Text,
                        ExpirationDate = new DateTime(ExpirationYear, ExpirationMonth, 1),
                        CVN = textBoxCvn.Text,
                        CreditCardType = CreditCardType,
                        BillingAddress = new Address()
                        {
                            FullName = textBoxCardName.Text
                        }
                    };
                }
                return creditCard;
            }
        }

        /// <summary>
        /// The AchAccount for the PaymentMethod
        /// </summary>
        public AchAccount CreateAchAccount
        {
            get
            {
                AchAccount achAccount = null;
                // This returns an object only for an exact text match, so a selection that matches
                // neither constant makes both Create properties return null.
                if (comboBoxEnterPayment.SelectedItem.ToString() == eCheckAccountType)
                {
                    achAccount = new AchAccount()
                    {
                        AchAccountType = (AchAccountType)comboBoxECheckAccountType.SelectedItem,
                        AccountHolderName = textBoxEcheckName.Text,
                        BankName = textBoxEcheckBankName.Text,
                        AccountNumber = textBoxEcheckAccount.Text,
                        RouteID = textBoxEcheckRouting.Text
                    };
                }
                return achAccount;
            }
        }

        /// <summary>
        /// Removes the mandatory indicator on the header
        /// </summary>
        public void StripDescriptionPlaceholder()
        {
            // Removes every occurrence of the indicator from the description text, which was
            // loaded from resources.
            labelPaymentMethodDescription.Text = labelPaymentMethodDescription.Text.Replace(MandatoryRichText.MandatoryIndicator, string.Empty);
        }

        /// <summary>
        /// Validates that the form is Valid
        /// </summary>
        public bool Validate()
        {
            StringBuilder sb = new StringBuilder();
            bool isValid = true;

            // Each missing or bad field adds one line, so every problem is listed together in a
            // single message instead of stopping at the first one.
            if (comboBoxEnterPayment.SelectedItem.ToString() == creditCardAccountType)
            {

                // Only an empty name is rejected; a name of spaces still passes.
                if (String.IsNullOrEmpty(textBoxCardName.Text))
                {
                    sb.AppendLine(EnterPaymentResources.CardHolderName);
                }

                if (ExpirationMonth < 1 || ExpirationMonth > 12)
                {
                    sb.AppendLine(EnterPaymentResources.CreditCardExpirationMonthInvalid);
                }

                // Only the year is compared with today, so a past month in the current year still
                // passes.
                if (ExpirationYear < DateTime.Now.Year)
                {
                    sb.AppendLine(EnterPaymentResources.CreditCardExpirationDateInvalid);
                }

                if (String.IsNullOrEmpty(textBoxAccountNumber.Text))
                {
                    sb.AppendLine(EnterPaymentResources.AccountNumber);
                }

                // The security code must be 3 or 4 characters long. For example, "12" and "12345"
                // fail while "123" and "1234" pass; the characters themselves are not checked.
                if (String.IsNullOrEmpty(textBoxCvn.Text) || textBoxCvn.Text.Length < 3 || textBoxCvn.Text.Length > 4)
                {
                    sb.AppendLine(EnterPaymentResources.PaymentSecurityKey);
                }
            }
            else
            {
                if (String.IsNullOrEmpty(textBoxEcheckBankName.Text))
                {
                    sb.AppendLine(EnterPaymentResources.BankName);
                }
                if (String.IsNullOrEmpty(textBoxEcheckAccount.Text))
                {
                    sb.AppendLine(EnterPaymentResources.AccountNumber);
                }
                if (String.IsNullOrEmpty(textBoxEcheckName.Text))
                {
                    sb.AppendLine(EnterPaymentResources.AccountHolderName);
                }
                if (String.IsNullOrEmpty(textBoxEcheckRouting.Text))
                {
                    sb.AppendLine(EnterPaymentResources.BankAbaRouting);
                }
            }

            if (sb.Length > 0)
            {
                // The format string receives a newline as argument 0 and the list of problems as
                // argument 1.
                string errorMessage = string.Format(EnterPaymentResources.PleaseCompleteFollowingFields, Environment.NewLine, sb.ToString());
                MessageHelper.ShowError(this, errorMessage);
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Called when [payment type changed].
        /// </summary>
        private void OnPaymentTypeChanged(object sender, EventArgs e)
        {
            // Only one panel is shown at a time; since both sit at the same position, the hidden
            // one must not show through.
            if (comboBoxEnterPayment.SelectedItem.ToString() == creditCardAccountType)
            {
                panelECheck.Visible = false;
                panelCreditCardInfo.Visible = true;
            }
            else
            {
                panelCreditCardInfo.Visible = false;
                panelECheck.Visible = true;
            }

            // Passing true repaints the child controls too, so the newly shown fields are drawn
            // straight away.
            panelECheck.Invalidate(true);
            panelCreditCardInfo.Invalidate(true);
            this.Invalidate(true);
        }

        /// <summary>
        /// Cleans up Resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when it exists, then lets the base class
            // dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
