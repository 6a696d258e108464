using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Shipping.Carriers.Amazon;

/// <summary>
/// Checks whether an Amazon order matches
/// </summary>
public interface IAmazonOrderMatcher
{
    /// <summary>
    /// Does the given order match
    /// </summary>
    bool MatchesOrder(AmazonOrder order);
}
