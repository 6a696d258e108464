/*
 * Response with ItemID, a Fees wrapper of Fee elements, CategoryID and Category2ID, each left null
 * when its element is missing.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class ReviseItemResponseType : AbstractResponseType
	{

		public string ItemID;

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public string CategoryID;

		public string Category2ID;
	}
}
