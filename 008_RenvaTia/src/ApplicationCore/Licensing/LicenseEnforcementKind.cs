namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// When a license is enforced: at logon, or when the stores (e-commerce) are used
    /// </summary>
    public enum LicenseEnforcementKind
    {
        Logon,
        ECommerce
    }
}
