namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The original rate an alternate rate stands in for
    /// </summary>
    public class AlternateRateEntry
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AlternateRateEntry(RateItem rate)
        {
            Rate = rate;
        }

        /// <summary>
        /// The original rate
        /// </summary>
        public RateItem Rate { get; }
    }

    /// <summary>
    /// A footnote that offers an alternate rate in place of an original one
    /// </summary>
    public abstract class AlternateRateKind : FootnoteFactory
    {
        /// <summary>
        /// The original rate the footnote refers to
        /// </summary>
        public AlternateRateEntry OriginalRate { get; set; }

        /// <inheritdoc />
        public abstract ShipmentTypeCode ShipmentTypeCode { get; }

        /// <inheritdoc />
        public abstract bool AllowedForBestRate { get; }

        /// <inheritdoc />
        public abstract RatingEditorBase Create(RateContext rateContext);
    }
}
