/*
 * Pairs a response type declared here with no fields of its own with NotificationEnableType, which
 * links one event type code to an enable code and keeps unmapped elements in Any.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class SetNotificationPreferencesResponseType : AbstractResponseType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class NotificationEnableType
	{

		/// <summary>
		/// Neither enum has a Specified flag, so a missing value reads as the enum's zero value.
		/// </summary>
		public NotificationEventTypeCodeType EventType;

		public EnableCodeType EventEnable;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
