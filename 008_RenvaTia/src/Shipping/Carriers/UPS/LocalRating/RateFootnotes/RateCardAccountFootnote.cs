using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    /// <summary>
    /// Footnote for a UPS account on rate card whose rates best rate could not get
    /// </summary>
    public class RateCardAccountFootnote : RatingEditorBase
    {
        private readonly Label label = new Label { AutoSize = true, Location = new Point(6, 6) };

        /// <summary>
        /// Constructor
        /// </summary>
        public RateCardAccountFootnote(RateContext rateContext, UpsAccountEntity account) : this()
        {
            Configure(account);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RateCardAccountFootnote()
        {
            Controls.Add(label);
        }

        /// <summary>
        /// Show the footnote for the given UPS account
        /// </summary>
        public void Configure(UpsAccountEntity account)
        {
            label.Text = $"Rates could not be retrieved for UPS account {account?.AccountNumber}, which uses rate card rates.";
        }
    }
}
