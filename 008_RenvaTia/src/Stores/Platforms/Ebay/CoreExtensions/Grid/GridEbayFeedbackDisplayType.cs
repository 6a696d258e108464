using System.Drawing;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Stores.Platforms.Ebay.Enums;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for eBay feedback: its comments, with the rating's icon
    /// </summary>
    public class GridEbayFeedbackDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The feedback's comments
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return (value as EbayFeedbackInfo)?.Comments ?? string.Empty;
        }

        /// <summary>
        /// The icon of the rating; none for feedback not rated
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            FeedbackRating? rating = (value as EbayFeedbackInfo)?.Rating;

            return rating == null || rating == FeedbackRating.NotRated ? null : EnumDescriptions.GetImage(rating.Value);
        }
    }
}
