using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// A feedback comment left on eBay
    /// </summary>
    public class FeedbackComment
    {
        CommentTypeCodeType commentType;
        string commentText;
        long feedbackId;

        /// <summary>
        /// The type of the comment
        /// </summary>
        public CommentTypeCodeType CommentType
        {
            get { return commentType; }
            set { commentType = value; }
        }

        /// <summary>
        /// Text of the comment
        /// </summary>
        public string CommentText
        {
            get { return commentText; }
            set { commentText = value; }
        }

        /// <summary>
        /// Identifier of the feedback
        /// </summary>
        public long FeedbackId
        {
            get { return feedbackId; }
            set { feedbackId = value; }
        }
    }
}
