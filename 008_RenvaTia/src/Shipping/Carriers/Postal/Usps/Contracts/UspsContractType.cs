namespace RenvaTia.Shipping.Carriers.Postal.Usps.Contracts
{
    /// <summary>
    /// The USPS rate contract of an account (read from its rate set, reported to the licence server)
    /// </summary>
    public enum UspsContractType
    {
        Unknown,
        Commercial,
        Discounted,
        GlobalExpressGuaranteed,
        Regional
    }
}
