/*
 * Response holding MemberMessageExchange entries together with paging data.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetMemberMessagesResponseType : AbstractResponseType
	{

		/// <summary>
		/// The field is named MemberMessage, which becomes the wrapper element, while each child
		/// element inside it is named MemberMessageExchange.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("MemberMessageExchange", IsNullable = false)]
		public MemberMessageExchangeType[] MemberMessage;

		public PaginationResultType PaginationResult;

		public bool HasMoreItems;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HasMoreItemsSpecified;
	}
}
