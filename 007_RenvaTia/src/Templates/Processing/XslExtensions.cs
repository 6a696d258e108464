using System;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing
{
    ///<summary>
    /// Class that is passed to XSLT transforms to extend functionality
    ///</summary>
    public class XslExtensions
    {
        ///<summary>
        /// Parse the date time into its short date string representation.
        ///</summary>
        public string ToShortDate(string dateTime)
        {
            return DateTime.Parse(dateTime).ToShortDateString();
        }

        ///<summary>
        /// Parse the date time into its short time string representation.
        ///</summary>
        public string ToShortTime(string dateTime)
        {
            return DateTime.Parse(dateTime).ToShortTimeString();
        }

        ///<summary>
        /// Parse the date time into its short date time string representation.
        ///</summary>
        public string ToShortDateTime(string dateTime)
        {
            // Parses the input twice, once for the date and once for the time, joined by one
            // space.
            return ToShortDate(dateTime) + " " + ToShortTime(dateTime);
        }

        ///<summary>
        /// Parse the date time and format it
        ///</summary>
        public string FormatDateTime(string dateTime, string format)
        {
            // The format string is passed straight to DateTime.ToString, so both standard and
            // custom patterns work.
            return DateTime.Parse(dateTime).ToString(format);
        }
    }
}
