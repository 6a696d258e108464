namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Enums
{
    /// <summary>
    /// How a ChannelAdvisor order's source order ID compares with its order number (ChannelAdvisorStatusParser.GetTextMatchResult)
    /// </summary>
    public enum MatchResult
    {
        Unknown,

        Mismatch,

        Exact
    }
}
