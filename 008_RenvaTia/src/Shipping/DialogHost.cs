using System;

namespace RenvaTia.Shipping;

/// <summary>
/// Keeps track of errors per shipment
/// </summary>
public interface DialogHost
{
    /// <summary>
    /// Does the given shipment have an error
    /// </summary>
    bool HasError(long shipmentID);

    /// <summary>
    /// Record an error for the given shipment
    /// </summary>
    string RecordError(long shipmentID, Exception exception);

    /// <summary>
    /// Gets the error recorded for the given shipment
    /// </summary>
    Exception GetError(long shipmentID);

    /// <summary>
    /// Record an error with details for the given shipment
    /// </summary>
    string RecordErrorDetails(long shipmentID, Exception exception, string details);

    /// <summary>
    /// Clear all recorded errors
    /// </summary>
    void ClearAllErrors();

    /// <summary>
    /// Clear the error recorded for the given shipment
    /// </summary>
    void ClearError(long shipmentID);

    /// <summary>
    /// Gets the number of recorded errors
    /// </summary>
    int GetErrorCount();
}
