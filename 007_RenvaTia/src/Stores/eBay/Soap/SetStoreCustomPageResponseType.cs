/*
 * Response holding one CustomPage object, which is null when the XML lacks a CustomPage element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class SetStoreCustomPageResponseType : AbstractResponseType
	{

		public StoreCustomPageType CustomPage;
	}
}
