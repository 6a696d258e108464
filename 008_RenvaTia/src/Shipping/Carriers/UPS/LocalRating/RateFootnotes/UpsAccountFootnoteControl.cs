using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    /// <summary>
    /// Footnote for a UPS account whose rates could not be had: a link to the UPS account manager
    /// </summary>
    public class UpsAccountFootnoteControl : RatingEditorBase, IFootnoteShipmentSource
    {
        private readonly LinkLabel linkAccountManager = new LinkLabel { AutoSize = true, Text = "Account" };
        private UpsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountFootnoteControl()
        {
            linkAccountManager.LinkClicked += OnManageUpsAccounts;
            Controls.Add(linkAccountManager);
        }

        /// <summary>
        /// The shipment adapter used to calculate shipping rates
        /// </summary>
        public ICarrierShipmentAdapter ShipmentAdapter { get; set; }

        /// <summary>
        /// Set the UPS account the footnote is for
        /// </summary>
        public void Configure(UpsAccountEntity upsAccount)
        {
            account = upsAccount;
        }

        /// <summary>
        /// Open the UPS account manager
        /// </summary>
        private void OnManageUpsAccounts(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                using (var configureAccounts = lifetimeScope.Resolve<UpsAccountEditForm>(TypedParameter.From(account)))
                {
                    configureAccounts.ShowDialog(this);
                }
            }

            UpsAccountFilters.Clear();
            RatingCache.Instance.Clear();
        }
    }
}
