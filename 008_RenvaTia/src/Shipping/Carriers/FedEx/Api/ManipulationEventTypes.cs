namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// The faults a request manipulator reports, by name
    /// </summary>
    public enum ManipulationEventTypes
    {
        EntityNullPassedToManipulator,
        TransactionTypeManipulationException
    }
}
