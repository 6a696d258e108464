/*
 * Defines the XML-serializable messages for the location search call that
 * GlobalShipAddressService.searchLocations sends. A request names an address, how to treat several
 * matches, and limits such as a radius and the hold services required. The reply gives the highest
 * severity, notifications, a results count, and relationships that each list distance-and-location
 * entries. Optional enum and number fields are written only when their Specified flags are true.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx location search (Global Ship Address) web service, with the members its callers use.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress
{
    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class SearchLocationsRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public VersionId Version { get; set; }
        public LocationsSearchCriteriaType LocationsSearchCriterion { get; set; }
        /// <summary>
        /// ADDRESS is the only criterion defined, and it is sent only when this flag is true.
        /// </summary>
        [XmlIgnore] public bool LocationsSearchCriterionSpecified { get; set; }
        public Address Address { get; set; }
        public MultipleMatchesActionType MultipleMatchesAction { get; set; }
        /// <summary>
        /// The flag must be true for CONTINUE to be written at all.
        /// </summary>
        [XmlIgnore] public bool MultipleMatchesActionSpecified { get; set; }
        public SearchLocationConstraints Constraints { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class SearchLocationConstraints
    {
        public Distance RadiusDistance { get; set; }
        /// <summary>
        /// Each required service is written as its own repeated element, so an empty or null array
        /// sends none.
        /// </summary>
        [XmlElement("SupportedRedirectToHoldServices")] public SupportedRedirectToHoldServiceType[] SupportedRedirectToHoldServices { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class Distance
    {
        /// <summary>
        /// Value and Units each have their own flag. For example, Value 5 with ValueSpecified and
        /// UnitsSpecified both true writes a radius of 5 in MI. With both flags false,
        /// RadiusDistance is written with neither child element.
        /// </summary>
        public decimal Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
        public DistanceUnits Units { get; set; }
        [XmlIgnore] public bool UnitsSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class SearchLocationsReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// The results count is kept as the reply's text, not parsed into a number.
        /// </summary>
        public string ResultsReturned { get; set; }
        [XmlElement("AddressToLocationRelationships")] public AddressToLocationRelationshipDetail[] AddressToLocationRelationships { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class AddressToLocationRelationshipDetail
    {
        /// <summary>
        /// Each entry maps to an empty class, so XmlSerializer keeps one object per element and
        /// drops the element's content. Only the number of entries survives.
        /// </summary>
        [XmlElement("DistanceAndLocationDetails")] public DistanceAndLocationDetail[] DistanceAndLocationDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class DistanceAndLocationDetail
    {
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class Address
    {
        [XmlElement("StreetLines")] public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// A bool with no Specified flag is always written, so false is sent whenever Residential
        /// is not set.
        /// </summary>
        public bool Residential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class WebAuthenticationDetail
    {
        /// <summary>
        /// Credentials here use CspCredential, where the address validation and close messages use
        /// ParentCredential, so those types do not match.
        /// </summary>
        public WebAuthenticationCredential CspCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
        /// <summary>
        /// The product id and version are null by default and are then left out of the request.
        /// </summary>
        public string ClientProductId { get; set; }
        public string ClientProductVersion { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public enum LocationsSearchCriteriaType { ADDRESS }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public enum MultipleMatchesActionType { CONTINUE }

    /// <summary>
    /// MI is the only unit defined, and it is also the zero value that Units holds when not
    /// assigned.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public enum DistanceUnits { MI }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public enum SupportedRedirectToHoldServiceType { FEDEX_EXPRESS, FEDEX_FACSIMILE, HOME_DELIVERY }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/locs/v7")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }
}
