using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The rates a rating request returned, as one group
    /// </summary>
    public class RateResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RateResult(IEnumerable<RateItem> rates)
        {
            Rates = rates.ToList();
        }

        /// <summary>
        /// The rates of the group
        /// </summary>
        public List<RateItem> Rates { get; }

        private readonly List<FootnoteFactory> footnoteFactories = new List<FootnoteFactory>();

        /// <summary>
        /// The shipment type the group came from, where it has no rates to tell
        /// </summary>
        public ShipmentTypeCode Carrier { get; set; }

        /// <summary>
        /// A copy of the group holding the given rates instead of its own
        /// </summary>
        public RateResult WithNewRates(IEnumerable<RateItem> rates)
        {
            RateResult copy = new RateResult(rates) { Carrier = Carrier };
            copy.footnoteFactories.AddRange(footnoteFactories);
            return copy;
        }

        /// <summary>
        /// The factories of the footnotes shown under the rates
        /// </summary>
        public IEnumerable<FootnoteFactory> FootnoteFactories => footnoteFactories;

        /// <summary>
        /// Add a footnote to show under the rates
        /// </summary>
        public void AddFootnoteFactory(FootnoteFactory footnoteFactory)
        {
            footnoteFactories.Add(footnoteFactory);
        }

        /// <summary>
        /// Whether the footnote about return shipments is shown
        /// </summary>
        public bool ShowReturnFootnote { get; set; }

        /// <summary>
        /// Whether a footnote factory of the given kind is present
        /// </summary>
        public bool ContainsFactory<T>() => footnoteFactories.OfType<T>().Any();

        /// <summary>
        /// Point the alternate rate footnotes at the given original rate
        /// </summary>
        public void UpdateOriginalRate(AlternateRateEntry entry)
        {
            foreach (AlternateRateKind factory in footnoteFactories.OfType<AlternateRateKind>())
            {
                factory.OriginalRate = entry;
            }
        }
    }
}
