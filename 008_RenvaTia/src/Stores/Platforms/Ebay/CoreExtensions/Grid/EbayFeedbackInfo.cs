using RenvaTia.Stores.Platforms.Ebay.Enums;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid
{
    /// <summary>
    /// The feedback left or received on an eBay order or item: its rating and comments
    /// </summary>
    public class EbayFeedbackInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EbayFeedbackInfo(SelectionState feedbackType, FeedbackRating? rating, string comments)
        {
            FeedbackType = feedbackType;
            Rating = rating;
            Comments = comments;
        }

        /// <summary>
        /// Whether the feedback was left or received
        /// </summary>
        public SelectionState FeedbackType { get; }

        /// <summary>
        /// The rating; null when not known
        /// </summary>
        public FeedbackRating? Rating { get; }

        /// <summary>
        /// The comments given with the rating
        /// </summary>
        public string Comments { get; }
    }
}
