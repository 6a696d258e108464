/*
 * Response listing AdFormatLead entries with an optional AdFormatLeadCount.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetAdFormatLeadsResponseType : AbstractResponseType
	{

		/// <summary>
		/// XmlElement on an array maps repeated AdFormatLead elements that sit directly inside the
		/// response, with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AdFormatLead")]
		public AdFormatLeadType[] AdFormatLead;

		public int AdFormatLeadCount;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool AdFormatLeadCountSpecified;
	}
}
