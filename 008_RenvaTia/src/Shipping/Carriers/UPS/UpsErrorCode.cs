namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UPS error codes the program names; UpsException reports Unspecified when UPS gave none
    /// (UPS's own code values were not shipped)
    /// </summary>
    public enum UpsErrorCode
    {
        Unspecified = 0,
    }
}
