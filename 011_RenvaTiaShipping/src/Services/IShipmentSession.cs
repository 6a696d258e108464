using System;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// A session for working with shipments
/// </summary>
public interface IShipmentSession : IDisposable
{
    /// <summary>
    /// Begin the session
    /// </summary>
    void Begin();

    /// <summary>
    /// Commit the session
    /// </summary>
    void Commit();
}
