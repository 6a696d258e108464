/*
 * Looks up finance offers by ID, with an optional last-modified date.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetFinanceOffersRequestType : AbstractRequestType {
		
		public string FinanceOfferID;
		
		public System.DateTime LastModifiedDate;
		
		/// <summary>
		/// Set this to true to include LastModifiedDate in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LastModifiedDateSpecified;
	}
}
