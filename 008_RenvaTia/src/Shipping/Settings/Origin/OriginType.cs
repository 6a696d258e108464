namespace RenvaTia.Shipping.Settings.Origin
{
    /// <summary>
    /// The kind of origin address a shipment or profile uses, stored in its OriginID: an address entered by hand,
    /// the store's address, or the carrier account's address (user-made origins follow with their own IDs)
    /// </summary>
    public enum OriginType
    {
        Other = 0,
        Store = 1,
        Account = 2
    }
}
