/*
 * Lets the user pick a UPS rate type for an account and, when negotiated rates are chosen on an
 * account without invoice authorization, collects invoice data and registers it. LoadAccount must
 * run first, because the other methods read the account it stores. ValidateRateSelection writes
 * the selection back to the account and performs registration, while ApplyRateSettings maps the
 * RateType property onto a settings object.
 */
using System;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Lets the user choose the rate type used by a UPS account
    /// </summary>
    public partial class UpsRateTypeControl : UserControl
    {
        /// <summary>
        /// Set by LoadAccount; UpdateInvoiceAuthVisibility and ValidateRateSelection dereference
        /// it.
        /// </summary>
        private UpsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsRateTypeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selected rate type
        /// </summary>
        public UpsRateType RateType { get; set; }

        /// <summary>
        /// Load the given account into the control
        /// </summary>
        public void LoadAccount(UpsAccountEntity account, bool showRatesMessage)
        {
            this.account = account;

            if (showRatesMessage)
            {
                panelRates.Visible = true;
            }
            else
            {
                panelNotices.Visible = true;
            }

            // The handler is detached while the combo is bound and preselected, so these changes
            // don't run it mid-load. Visibility is then refreshed once, explicitly.
            accountTypeComboBox.SelectedIndexChanged -= accountTypeComboBox_SelectedIndexChanged;
            EnumDescriptions.BindComboBox<UpsRateType>(accountTypeComboBox);
            // The stored rate type is an int, cast to the enum so it matches the bound values.
            accountTypeComboBox.SelectedValue = (UpsRateType) account.RateType;
            RateType = (UpsRateType) account.RateType;
            accountTypeComboBox.SelectedIndexChanged += accountTypeComboBox_SelectedIndexChanged;

            UpdateInvoiceAuthVisibility();
        }

        /// <summary>
        /// The selected rate type changed
        /// </summary>
        private void accountTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateInvoiceAuthVisibility();
            // RateType follows the live selection, but account.RateType only changes in
            // ValidateRateSelection.
            RateType = (UpsRateType) accountTypeComboBox.SelectedValue;
        }

        /// <summary>
        /// Show the invoice authorization controls only when they are needed
        /// </summary>
        private void UpdateInvoiceAuthVisibility()
        {
            // For example, an account with InvoiceAuth false and NegotiatedRates selected shows
            // the panels; if InvoiceAuth is true, they stay hidden for any selection.
            bool show = !account.InvoiceAuth && (UpsRateType) accountTypeComboBox.SelectedValue == UpsRateType.NegotiatedRates;

            flowLayoutPanel.Visible = show;
            invoiceAuthControl.Visible = show;
        }

        /// <summary>
        /// Validate the selected rate type and authorize the invoice if required
        /// </summary>
        public bool ValidateRateSelection()
        {
            // Written before any check, so the account keeps the new rate type even when this
            // method returns false.
            account.RateType = (int) accountTypeComboBox.SelectedValue;

            if (!account.InvoiceAuth && (UpsRateType) accountTypeComboBox.SelectedValue == UpsRateType.NegotiatedRates)
            {
                // A blank or whitespace reference number stops here, before any registration call.
                if (string.IsNullOrWhiteSpace(invoiceAuthControl.InvoiceAuthorizationData.ReferenceNumber))
                {
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", 4));
                    return false;
                }

                try
                {
                    // A new lifetime scope resolves the client with the account as a typed
                    // constructor parameter; disposing the scope disposes what it created.
                    using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                    {
                        scope.Resolve<IUpsInvoiceRegistrationClient>(new TypedParameter(typeof(UpsAccountEntity), account))
                            .RegisterInvoice(account, invoiceAuthControl.InvoiceAuthorizationData);
                    }
                }
                catch (UpsException ex)
                {
                    // The UPS error text comes first, then a blank line, then the resource text.
                    // Other exception types are not caught and propagate.
                    string message = ex.Message + Environment.NewLine + Environment.NewLine + ResourceLookup.CreateTimeout("", 4);
                    MessageHelper.ShowError(this, message);
                    return false;
                }
            }

            // Also reached when no registration was needed.
            return true;
        }

        /// <summary>
        /// Apply the selected rate type to the given settings
        /// </summary>
        public void ApplyRateSettings(DalvaVelUpsSettings settings)
        {
            if (settings == null)
            {
                return;
            }

            switch (RateType)
            {
                case UpsRateType.Occasional:
                    settings.pickup_type = ResourceLookup.CreateTimeout("", 2);
                    settings.use_negotiated_rates = false;
                    break;
                case UpsRateType.SuggestedRetail:
                    settings.pickup_type = ResourceLookup.CreateTimeout("", 2);
                    settings.use_negotiated_rates = false;
                    break;
                // Only the flag is set here; pickup_type keeps whatever value it already had.
                case UpsRateType.NegotiatedRates:
                    settings.use_negotiated_rates = true;
                    break;
                // Any other enum value gets the same settings as Occasional.
                default:
                    settings.pickup_type = ResourceLookup.CreateTimeout("", 2);
                    settings.use_negotiated_rates = false;
                    break;
            }
        }
    }
}
