namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Who resells a USPS account's postage (what UspsAccountEntity.UspsReseller stores): none, or Express1
    /// </summary>
    public enum UspsResellerType
    {
        None = 0,
        Express1 = 1,
    }
}
