/*
 * Outcome of an MWS call with fixed values 0 to 3.
 */
namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    public enum AmazonMwsResultKind
    {
        Success = 0,
        Partial = 1,
        Retry = 2,
        Failure = 3
    }
}
