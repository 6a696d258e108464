namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Level of a license
    /// </summary>
    public enum LicenseLevel
    {
        /// <summary>
        /// Basic is 0, so an unset level falls back to Basic.
        /// </summary>
        Basic = 0,

        Full = 1
    }
}
