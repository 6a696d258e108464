/*
 * Pairs a use case with a list of products. UseCase is always serialized, and each product becomes
 * its own Product element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetProductSellingPagesRequestType : AbstractRequestType {
		
		public ProductUseCaseCodeType UseCase;
		
		[System.Xml.Serialization.XmlElementAttribute("Product")]
		public ProductType[] Product;
	}
}
