namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// Makes the footnote a rate group shows under its rates
    /// </summary>
    public interface FootnoteFactory
    {
        /// <summary>
        /// The shipment type the footnote belongs to
        /// </summary>
        ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// Whether the footnote is kept in Best Rate's results
        /// </summary>
        bool AllowedForBestRate { get; }

        /// <summary>
        /// Create the footnote control for the rate grid's context
        /// </summary>
        RatingEditorBase Create(RateContext rateContext);
    }
}
