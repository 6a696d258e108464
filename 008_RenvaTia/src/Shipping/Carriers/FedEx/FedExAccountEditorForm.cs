/*
 * Lets the user edit a FedEx account entity and choose how the account is validated before
 * shipping. The constructor fills the validation-option list, and OnLoad fills the address editor,
 * description and registration control from the entity. Edits flow back into the entity through
 * SaveToEntity. Save pushes the address and registration fields into the entity, sends the
 * settings to DalvaVelClient, registers the FedEx web user, checks the name and street, then
 * writes the entity to FedExAccountCache. Some validation options close the dialog at that point;
 * the rest reveal a code entry panel whose Validate button sends a second update, and any close
 * other than OK rolls the entity back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Dialog for configuring a RenvaTia FedEx account
    /// </summary>
    public partial class FedExAccountEditorForm : Form
    {
        /// <summary>
        /// The entity is edited in place: every handler reads and writes this same instance, and
        /// OnFormClosing rolls it back unless the dialog ends with OK.
        /// </summary>
        readonly FedExAccountEntity account;

        /// <summary>
        /// Set only by OnValidationChanged from the combo box; Save and Validate both read it to
        /// decide which options to send and whether to close.
        /// </summary>
        FedExValidationOption validationOption;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExAccountEditorForm(FedExAccountEntity account)
        {
            InitializeComponent();

            this.validateControlsPanel.Visible = false;
            this.validationMessageLabel.Visible = false;
            // The handler is detached while the enum list is bound and the first choice is set,
            // then reattached so that later picks by the user update validationOption and the
            // panel visibility.
            this.smartPostCheckBox.SelectedIndexChanged -= OnValidationChanged;

            // The filter leaves None out of the list, so the user can't pick it; None is reached
            // only through the fallback in OnValidationChanged.
            EnumDescriptions.BindComboBox<FedExValidationOption>(this.smartPostCheckBox,
                x => x != FedExValidationOption.None);
            this.smartPostCheckBox.SelectedValue = FedExValidationOption.NoAccountValidation;
            this.smartPostCheckBox.SelectedIndexChanged += OnValidationChanged;

            this.account = account;
        }

        /// <summary>
        /// When the form is laoding
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            textDescription.Text = account.AccountNumber;

            // DalvaVel's client has no call that answers an account's validation result, so there is none to read the pickup type from
            DalvaVelLabelResponse validationResult = null;

            // pickupType gets a value only when the service code maps to a FedExDropoffType; the
            // entity and the cache are touched only when that value differs from the stored
            // PickupType.
            EnumDescriptions.TryGetEnumByApiValue<FedExDropoffType>(validationResult?.GetServiceCode(), out FedExDropoffType? pickupType);

            if (pickupType.HasValue)
            {
                int pickupTypeValue = (int) pickupType.Value;

                if (account.PickupType != pickupTypeValue)
                {
                    account.PickupType = pickupTypeValue;
                    FedExAccountCache.SaveAccount(account);
                    fedexAccount.SaveToEntity();
                }
            }

            fedexAccount.LoadEntity(new AddressEntity(account, ""));

            // The stored description goes into the box only when it differs from the generated
            // summary; otherwise the box stays empty and shows the summary as a placeholder, and
            // Save regenerates it.
            if (account.Description != FedExAccountCache.BuildAccountSummary(account))
            {
                description.Text = account.Description;
            }
            description.SetPlaceholderText(FedExAccountCache.BuildAccountSummary(account));

            fedExAccountRegistration1.LoadAccount(account, validationResult);
        }

        /// <summary>
        /// When the description changes, update the prompt for the default
        /// </summary>
        private void OnFedexAccountChanged(object sender, EventArgs e)
        {
            // Writes the edited address into the entity first, because BuildAccountSummary reads
            // the entity; this keeps the placeholder in step with each address change.
            fedexAccount.SaveToEntity();
            description.SetPlaceholderText(FedExAccountCache.BuildAccountSummary(account));
        }

        /// <summary>
        /// Form is closing
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Covers Cancel, the close box and any other close that is not OK; changes written
                // into the entity by SaveToEntity and by the registration control are undone.
                account.RollbackChanges();
            }
        }
        
        /// <summary>
        /// Validation options were changed
        /// </summary>
        private void OnValidationChanged(object sender, EventArgs e)
        {
            // When SelectedValue is not a FedExValidationOption, for example null while nothing is
            // selected, the cast yields null and the option falls back to None.
            validationOption = smartPostCheckBox.SelectedValue as FedExValidationOption? 
                ?? FedExValidationOption.None;

            switch (validationOption)
            {
                case FedExValidationOption.Invoice:
                    this.credentialsPanel.Visible = true;
                    this.validationMessageLabel.Visible = false;
                    break;
                case FedExValidationOption.None:
                    this.credentialsPanel.Visible = false;
                    this.validationMessageLabel.Visible = false;
                    break;
                case FedExValidationOption.NoAccountValidation:
                    this.credentialsPanel.Visible = false;
                    this.validationMessageLabel.Visible = true;
                    this.validationMessageLabel.Text = "A billing account number is needed when using Renvatia with CollectAll.";
                    break;
                // Any option not listed above hides the invoice fields and shows the SmartPost
                // hint instead.
                default:
                    this.credentialsPanel.Visible = false;
                    this.validationMessageLabel.Visible = true;
                    this.validationMessageLabel.Text = "A valid tracking number, residential or commercial address,\n" +
                                        " or an account number is needed to ship with SmartPost.";
                    break;
            }
        }

        /// <summary>
        /// Save the changes to the account
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private async void OnClickSave(object sender, EventArgs e)
        {
            // Copies the address editor into the entity before the registration control and the
            // remote update read from it.
            fedexAccount.SaveToEntity();

            try
            {
                fedExAccountRegistration1.SaveAccount(account);

                // A new lifetime scope is opened for each save; the client and the registration
                // service are resolved from it and disposed with it.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    DalvaVelClient dalvaVelClient = lifetimeScope.Resolve<DalvaVelClient>();
                    CarrierAccountOptions accountValidation = null;
                        
                    // Invoice fields are read from the credentials panel for any option but None;
                    // with None, no options object is built and the update receives null.
                    if (validationOption != FedExValidationOption.None)
                    {
                        accountValidation = new CarrierAccountOptions();
                        accountValidation.AddValidationOption(validationOption);

                        accountValidation.InvoiceNumber = this.textBoxMeter.Text;
                        accountValidation.InvoiceDate = this.pickUpDate.Value;
                        accountValidation.InvoiceAmount = this.invoiceAmount.Amount;
                        accountValidation.CurrencyCode = this.comboBox1.Text;
                    }
                    
                    OperationResult result = await dalvaVelClient.UpdateFedExSettings(account, accountValidation);

                    // On failure the error is shown and the handler returns before registration,
                    // the name checks and the cache save, so the dialog stays open.
                    if (!result.IsSuccess)
                    {
                        MessageHelper.ShowError(this, result.Exception.Message);
                        return;
                    }

                    // Register the account's FedEx web user: the FedEx web services take the credential it saves
                    lifetimeScope.Resolve<FedExUserRegistration>().Register(account);
                }
            }
            catch (Exception ex) when (ex is FedExException || ex is CarrierException)
            {
                MessageHelper.ShowError(this, ex.Message);
                return;
            }

            // These checks run only after the remote update and the registration succeed; if one
            // fails, the dialog stays open and the cache save is skipped.
            if (account.FirstName.Length == 0 || account.LastName.Length == 0)
            {
                MessageHelper.ShowError(this, "Enter your full name before continuing.");
                return;
            }

            if (account.Street1.Length == 0)
            {
                MessageHelper.ShowError(this, "Enter your street address before continuing.");
                return;
            }

            // Save the description
            if (description.Text.Trim().Length > 0)
            {
                // For example, "  Main warehouse  " is stored as "Main warehouse"; blank or
                // whitespace-only text falls through to the generated summary instead.
                account.Description = description.Text.Trim();
            }
            else
            {
                // Store the generated description
                account.Description = FedExAccountCache.BuildAccountSummary(account);
            }

            // Save the account
            FedExAccountCache.SaveAccount(account);

            // These three options need no further step, so the dialog closes with OK; any other
            // option goes on to the code entry step below.
            if (validationOption == FedExValidationOption.Invoice 
                || validationOption == FedExValidationOption.None
                || validationOption == FedExValidationOption.NoAccountValidation)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            MessageHelper.ShowInformation(this, "Please fill out the Authorization field values and return to the Authorization page to validate the account.");
            tabControlFedex.SelectedTab = tabAuthorizationPage;
            credentialsPanel.Visible = false;
            // Swaps the invoice fields for the validation code panel, whose Validate button
            // finishes the flow in OnClickValidate.
            validateControlsPanel.Visible = true;
        }

        /// <summary>
        /// Tries to validate the account using the entered validation code
        /// </summary>
        [SuppressMessage("Selteza.CodeAnalysis.SourceMonitor", "SM8102:CompoundStatementsNotAllowedCheck", Justification = "<Pending>")]
        async void OnClickValidate(object sender, EventArgs e)
        {
            try
            {
                // The code must be exactly 6 characters and must begin with optional letters
                // followed by at least one digit; the pattern has no end anchor. For example,
                // "AB12CD" and "123456" pass, "ABCDEF" fails for lack of a digit, and "AB12" fails
                // on length.
                if (validationMessageCode.Text.Length != 6 || !System.Text.RegularExpressions.Regex.IsMatch(validationMessageCode.Text, @"^[a-zA-Z]*\d+[a-zA-Z]*"))
                {
                    MessageHelper.ShowInformation(this, "Enter the valid validation code generated by FedEx.");
                    return;
                }

                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    DalvaVelClient dalvaVelClient = lifetimeScope.Resolve<DalvaVelClient>();

                    CarrierAccountOptions accountValidation = new CarrierAccountOptions();
                    // This update sends only the chosen option, without the invoice fields
                    // gathered on Save.
                    accountValidation.AddValidationOption(validationOption);

                    OperationResult result = await dalvaVelClient.UpdateFedExSettings(account, accountValidation);

                    if (!result.IsSuccess)
                    {
                        MessageHelper.ShowError(this, result.Exception.Message);
                        return;
                    }

                    MessageHelper.ShowInformation(this, "The Account number entered is valid.");
                    // Setting OK closes the dialog and keeps OnFormClosing from rolling the entity
                    // back.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (CarrierException ex)
            {
                // Carrier errors are shown and the dialog stays open for another attempt.
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
