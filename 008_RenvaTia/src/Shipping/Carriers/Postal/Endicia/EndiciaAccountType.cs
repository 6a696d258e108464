namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia plan an account is signed up for (kept in EndiciaAccountEntity.AccountType)
    /// </summary>
    public enum EndiciaAccountType
    {
        Standard = 0,
        Premium = 1,
        CFP = 2
    }
}
