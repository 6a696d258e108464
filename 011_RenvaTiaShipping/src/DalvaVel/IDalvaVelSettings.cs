namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Settings for DalvaVel
/// </summary>
public interface IDalvaVelSettings
{
    /// <summary>
    /// Base url
    /// </summary>
    string BaseUrl { get; }

    /// <summary>
    /// Api key
    /// </summary>
    string ApiKey { get; }

    /// <summary>
    /// Partner id
    /// </summary>
    string PartnerId { get; }

    /// <summary>
    /// User agent
    /// </summary>
    string UserAgent { get; }
}
