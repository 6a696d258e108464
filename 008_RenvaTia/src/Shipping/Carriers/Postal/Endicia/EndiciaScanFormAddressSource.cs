namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Which address an Endicia account's SCAN forms carry
    /// </summary>
    public enum EndiciaScanFormAddressSource
    {
        Other,
        Account
    }
}
