namespace RenvaTia.Data.Model.Custom.WebClientEnums
{
    /// <summary>
    /// The country codes (ISO 3166-1 alpha-2) the shipping settings fill in by default
    /// </summary>
    public static class CountryCodes
    {
        /// <summary>
        /// The United States
        /// </summary>
        public const string UnitedStates = "US";
    }
}
