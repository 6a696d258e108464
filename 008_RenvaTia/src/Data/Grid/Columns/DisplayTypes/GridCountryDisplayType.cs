using System.Drawing;
using Selteza.Shared.Business.Geography;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Whether a country column shows the country's name or its code
    /// </summary>
    public enum AbbreviationFormat
    {
        Full,
        Abbreviated
    }

    /// <summary>
    /// Display type for a country code, shown by the country's name or code, with its flag if asked
    /// </summary>
    public class GridCountryDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Whether the country's flag is shown
        /// </summary>
        public bool ShowFlag { get; set; }

        /// <summary>
        /// Whether the name or the code is shown
        /// </summary>
        public AbbreviationFormat AbbreviationFormat { get; set; } = AbbreviationFormat.Full;

        /// <summary>
        /// The country's name or code; empty for none
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            string code = value as string;
            if (string.IsNullOrEmpty(code))
            {
                return string.Empty;
            }

            return AbbreviationFormat == AbbreviationFormat.Abbreviated ? code : CountryCatalog.GetCountryName(code);
        }

        /// <summary>
        /// The country's flag, if shown
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            string code = value as string;
            return ShowFlag && !string.IsNullOrEmpty(code) ? GeographyLookup.LoadFlagImage(code) : null;
        }
    }
}
