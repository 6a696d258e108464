/*
 * Carries the fields of a dispute-response call for XmlSerializer, which maps the type to the eBay
 * base-components namespace.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AddDisputeResponseRequestType : AbstractRequestType {
		
		public string DisputeID;
		
		public string MessageText;
		
		public DisputeActivityCodeType DisputeActivity;
		
		public string ShippingCarrierUsed;
		
		public string ShipmentTrackNumber;
		
		public System.DateTime ShippingTime;
		
		/// <summary>
		/// ShippingTime is written only while this is true, because a DateTime field cannot be null
		/// to mark it as absent.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ShippingTimeSpecified;
	}
}
