/*
 * Pairs an MWS result kind with a text description of it.
 */
namespace RenvaTia.Stores.Platforms.Amazon.Mws;

public class ApiResult
{
    public AmazonMwsResultKind Endpoint { get; set; }

    public string Description { get; set; }
}
