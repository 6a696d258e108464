namespace RenvaTia.Shipping.Carriers.Api;

/// <summary>
/// Handles requests for a carrier account context
/// </summary>
public interface ResponseManipulator
{
    /// <summary>
    /// Handle the request for the given context
    /// </summary>
    void HandleRequest(CarrierAccountContext context);
}
