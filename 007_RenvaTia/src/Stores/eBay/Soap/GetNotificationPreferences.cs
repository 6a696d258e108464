/*
 * Holds notification settings mapped by XmlSerializer: application-level preferences in
 * ApplicationDeliveryPreferencesType and a per-event list of NotificationEnable entries.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetNotificationPreferencesResponseType : AbstractResponseType
	{

		public ApplicationDeliveryPreferencesType ApplicationDeliveryPreferences;

		/// <summary>
		/// The list reads a UserDeliveryPreferenceArray wrapper, and each NotificationEnable child
		/// inside it pairs an event type with an enable code.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("NotificationEnable", IsNullable = false)]
		public NotificationEnableType[] UserDeliveryPreferenceArray;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class ApplicationDeliveryPreferencesType
	{

		/// <summary>
		/// DataType anyURI maps this string to the xs:anyURI schema type instead of xs:string.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string ApplicationURL;

		public EnableCodeType ApplicationEnable;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ApplicationEnableSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string AlertEmail;

		public EnableCodeType AlertEnable;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool AlertEnableSpecified;

		public NotificationPayloadTypeCodeType NotificationPayloadType;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool NotificationPayloadTypeSpecified;

		/// <summary>
		/// Any collects child elements that no field here maps. Unknown elements are therefore
		/// kept, not dropped, and are written back on serialization.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
