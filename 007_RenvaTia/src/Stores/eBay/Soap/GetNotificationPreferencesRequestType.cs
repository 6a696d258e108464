/*
 * Request carrying one PreferenceLevel enum with no Specified partner, so it is always serialized.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetNotificationPreferencesRequestType : AbstractRequestType {
        public NotificationRoleCodeType PreferenceLevel;
    }
}
