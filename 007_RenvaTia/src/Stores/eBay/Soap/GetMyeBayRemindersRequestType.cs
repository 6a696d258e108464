/*
 * Holds separate reminder customizations for buying and selling, and a null side is left out of
 * the XML.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetMyeBayRemindersRequestType : AbstractRequestType {
		
		public ReminderCustomizationType BuyingReminders;
		
		public ReminderCustomizationType SellingReminders;
	}
}
