/*
 * Response with a wrapped FeedbackDetail list, its item total, a FeedbackSummary and an optional
 * FeedbackScore.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetFeedbackResponseType : AbstractResponseType
	{

		[System.Xml.Serialization.XmlArrayItemAttribute("FeedbackDetail", IsNullable = false)]
		public FeedbackDetailType[] FeedbackDetailArray;

		/// <summary>
		/// FeedbackDetailItemTotal is read as its own number, and nothing here ties it to
		/// FeedbackDetailArray.Length. A value of 0 with the Specified flag false means the total
		/// was not sent.
		/// </summary>
		public int FeedbackDetailItemTotal;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool FeedbackDetailItemTotalSpecified;

		public FeedbackSummaryType FeedbackSummary;

		public int FeedbackScore;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool FeedbackScoreSpecified;
	}
}
