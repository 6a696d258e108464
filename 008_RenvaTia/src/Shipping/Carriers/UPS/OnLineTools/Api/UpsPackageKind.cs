namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// The kinds the UPS API work is keyed by: the default rate client (UpsRateClient), and the COD payment kinds the licence's
    /// BestRate UPS restriction filters to certified funds (UpsPackageFilterPolicy)
    /// </summary>
    public enum UpsPackageKind
    {
        Default = 0,
        CertifiedFunds = 1
    }
}
