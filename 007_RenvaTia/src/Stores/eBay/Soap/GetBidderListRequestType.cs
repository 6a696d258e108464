/*
 * Filters for a bidder-list call, where each optional value-type filter has a Specified flag that
 * decides whether XmlSerializer writes it.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetBidderListRequestType : AbstractRequestType {
		
		public bool ActiveItemsOnly;
		
		/// <summary>
		/// Set this to true along with ActiveItemsOnly, or even a true value is left out of the
		/// request.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ActiveItemsOnlySpecified;
		
		public System.DateTime EndTimeFrom;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeFromSpecified;
		
		public System.DateTime EndTimeTo;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeToSpecified;
		
		public string UserID;
		
		public GranularityLevelCodeType GranularityLevel;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GranularityLevelSpecified;
	}
}
