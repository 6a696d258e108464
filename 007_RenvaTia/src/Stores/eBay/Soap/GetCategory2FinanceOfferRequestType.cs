/*
 * Asks for the finance offers of a category, optionally limited by a last-modified date.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetCategory2FinanceOfferRequestType : AbstractRequestType {
		
		public string CategoryID;
		
		public System.DateTime LastModifiedDate;
		
		/// <summary>
		/// LastModifiedDate is sent only while this is true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LastModifiedDateSpecified;
	}
}
