using System.Globalization;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// The English (United States) language the dashboard writes its dates in
    /// </summary>
    public static class EnglishLanguageManager
    {
        /// <summary>
        /// The en-US culture
        /// </summary>
        public static CultureInfo EnglishCulture { get; } = CultureInfo.GetCultureInfo("en-US");
    }
}
