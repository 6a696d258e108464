/*
 * Refund request for one item transaction, with a reason, type, amount and message. The reason and
 * type are sent only when flagged as specified.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class IssueRefundRequestType : AbstractRequestType {
		
		public string ItemID;
		
		public string TransactionID;
		
		public RefundReasonCodeType RefundReason;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundReasonSpecified;
		
		public RefundTypeCodeType RefundType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundTypeSpecified;
		
		/// <summary>
		/// A null RefundAmount or RefundMessage is omitted from the XML.
		/// </summary>
		public AmountType RefundAmount;
		
		public string RefundMessage;
	}
}
