// Types of the eBay schema that eBaySvc.cs names but that were not shipped with it. Only what the
// callers use: the seller dashboard and promotional sale types are carried, not read.
namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    /// <summary>
    /// Like the other classes here, it has no members. Serializing gives an empty element in the
    /// base components namespace, and any child content in a received message is skipped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class SearchStandingDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class SellerFeeDiscountDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PowerSellerDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PolicyComplianceDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class BuyerSatisfactionDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class SellerAccountDashboardType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PerformanceDashboardType
    {
    }

    /// <summary>
    /// Also empty, so item IDs in received XML are not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class ItemIDArrayType
    {
    }

    /// <summary>
    /// XmlSerializer writes and reads enum members by name. Received text that matches no member
    /// makes deserialization fail. CustomCode is just another named value here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public enum PromotionalSaleStatusCodeType { Active, Scheduled, Processing, Inactive, Deleted, CustomCode }

    /// <summary>
    /// The same rule applies: only the four listed names can be read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public enum PromotionalSaleTypeCodeType { PriceDiscountOnly, FreeShippingOnly, PriceDiscountAndFreeShipping, CustomCode }

    /// <summary>
    /// Only Percentage, Price and CustomCode can be read or written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public enum DiscountCodeType { Percentage, Price, CustomCode }
}
