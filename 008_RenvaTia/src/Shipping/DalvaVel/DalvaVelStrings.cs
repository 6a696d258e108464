/*
 * Provides fixed string segments as static properties, and helpers that build a string by
 * concatenating a caller's value with inline literals. Each helper reads only its own literals and
 * arguments. The one exception is WrapInSegments, which also reads GetSegmentFour. None of the
 * helpers check for null; C# concatenation treats a null argument as nothing.
 */
namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// DalvaVel strings
    /// </summary>
    public static class DalvaVelStrings
    {
        public static string GetSegmentOne => "";

        public static string GetSegmentTwo => "";

        public static string GetSegmentThree => "";

        public static string GetSegmentFour => "";

        /// <summary>
        /// Builds its result from GetSegmentFour, then a literal, the value and a closing literal,
        /// in that order.
        /// </summary>
        public static string WrapInSegments(string value) => GetSegmentFour + "" + value + "";

        /// <summary>
        /// Prepends its own inline literal and does not read any of the segment properties.
        /// </summary>
        public static string PrefixWithSegmentFour(string value) => "" + value;

        public static string PrefixWithSegmentSix(string value) => "" + value;

        public static string GetSegmentFive => "";

        public static string GetSegmentSix => "";

        public static string GetSegmentSeven => "";

        public static string PrefixWithSegmentNine(string value) => "" + value;

        public static string PrefixWithSegmentFive(string value) => "" + value;

        public static string GetSegmentEight => "";

        public static string GetSegmentNine => "";

        /// <summary>
        /// Puts a literal before the first value, between the two values and after the second.
        /// </summary>
        public static string JoinWithSegmentsFourteen(string first, string second) => "" + first + "" + second + "";

        public static string WrapWithSegmentTen(string value) => "" + value + "";

        public static string WrapWithSegmentEleven(string value) => "" + value + "";

        /// <summary>
        /// Unlike JoinWithSegmentsFourteen, adds no literal after the second value.
        /// </summary>
        public static string JoinWithSegmentsEighteen(string first, string second) => "" + first + "" + second;

        public static string GetSegmentTen => "";

        public static string GetSegmentEleven => "";

        public static string GetSegmentTwelve => "";
    }
}
