using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// What a rate grid hands its footnotes: the actions they run once the user changed something
    /// </summary>
    public class RateContext
    {
        /// <summary>
        /// Gets the rates again
        /// </summary>
        public Action RefreshAction { get; set; }

        /// <summary>
        /// Applies the footnote again, so the rates see what it changed
        /// </summary>
        public Action ApplyFootnote { get; set; }

        /// <summary>
        /// Makes the store the footnote asks the user to edit
        /// </summary>
        public Func<StoreEntity> CreateFootnoteRelatedStore { get; set; }
    }
}
