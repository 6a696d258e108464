/*
 * Lists the kinds of telemetry event: program start, exceptions, shipment outcomes, and
 * SwitchAndSave steps and failures.
 */
namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// Kinds of telemetry events
    /// </summary>
    public enum TelemetryEventType
    {
        StartRenvaTia,
        Exception,
        ShipmentProcessed,
        ShipmentReturnProcessed,
        ShipmentFailed,
        GetRatesSwitchAndSave,
        GetRatesSwitchAndSaveFailed,
        SwitchAndSaveClick,
        SwitchAndSaveFailed,
        SwitchAndSaveMessage
    }
}
