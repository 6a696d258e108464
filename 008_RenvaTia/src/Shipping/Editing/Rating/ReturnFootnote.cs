using System.Windows.Forms;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// Footnote that shows a message about the rates of return shipments
    /// </summary>
    public class ReturnFootnote : FootnoteFactory
    {
        readonly string message;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnFootnote(string message)
        {
            this.message = message;
        }

        /// <inheritdoc />
        public ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.None;

        /// <inheritdoc />
        public bool AllowedForBestRate => true;

        /// <inheritdoc />
        public RatingEditorBase Create(RateContext rateContext)
        {
            RatingEditorBase footnote = new RatingEditorBase { Height = 20 };
            footnote.Controls.Add(new Label { Text = message, AutoSize = true });
            return footnote;
        }
    }
}
