/*
 * Answers a feedback entry identified by feedback, item, transaction and target user. ResponseType
 * is written only when its flag is set.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class RespondToFeedbackRequestType : AbstractRequestType {
		
		public string FeedbackID;
		
		public string ItemID;
		
		public string TransactionID;
		
		public string TargetUserID;
		
		public FeedbackResponseCodeType ResponseType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ResponseTypeSpecified;
		
		public string ResponseText;
	}
}
