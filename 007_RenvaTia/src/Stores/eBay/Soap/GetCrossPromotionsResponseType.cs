/*
 * Response whose only field here, CrossPromotion, is null when that element is absent.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetCrossPromotionsResponseType : AbstractResponseType
	{

		public CrossPromotionsType CrossPromotion;
	}
}
