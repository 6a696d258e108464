namespace RenvaTia.Stores.Platforms.Amazon.Mws;

/// <summary>
/// Defines an Amazon Marketplace. This is the entity that represents the "Marketplace" as defined
/// in the Amazon MWS documentation. That is, a country's Marketplace with which buyers can purchase
/// items.
/// </summary>
public class MarketplaceParticipation
{
    public string MarketplaceID { get; set; }

    public string Name { get; set; }

    public string DomainName { get; set; }
}
