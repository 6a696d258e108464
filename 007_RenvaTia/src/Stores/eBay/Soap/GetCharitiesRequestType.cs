/*
 * Search criteria for charities. String criteria are omitted while null, and each int, bool or
 * enum criterion is sent only when its Specified flag is true.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetCharitiesRequestType : AbstractRequestType {
		
		public string CharityID;
		
		public string CharityName;
		
		public string Query;
		
		public int CharityRegion;
		
		/// <summary>
		/// CharityRegion is an int, so 0 cannot mean absent, and this flag alone marks whether it
		/// is sent.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CharityRegionSpecified;
		
		public int CharityDomain;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CharityDomainSpecified;
		
		public bool IncludeDescription;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeDescriptionSpecified;
		
		public StringMatchCodeType MatchType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MatchTypeSpecified;
	}
}
