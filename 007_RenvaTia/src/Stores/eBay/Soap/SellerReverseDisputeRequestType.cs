/*
 * Reverses a dispute, with an optional resolution reason.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class SellerReverseDisputeRequestType : AbstractRequestType {
		
		public string DisputeID;
		
		public DisputeResolutionReasonCodeType DisputeResolutionReason;
		
		/// <summary>
		/// Unless this is true, DisputeResolutionReason is not serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisputeResolutionReasonSpecified;
	}
}
