namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Who resells an Endicia account's postage (what EndiciaAccountEntity.EndiciaReseller stores): Endicia itself
    /// (Standard2; None where the account code calls the type EndiciaReseller), or Express1 (Express12; the Express1
    /// registration names it Express1, the account code Express), as UspsResellerType does
    /// for USPS accounts
    /// </summary>
    public enum EndiciaMode
    {
        Standard2 = 0,
        Express12 = 1,

        Express1 = Express12,
        None = Standard2,
        Express = Express12
    }
}
