/*
 * Holds the message templates of Selteza.Shared as constants, meant to be filled in with
 * string.Format.
 */
namespace Selteza.Shared
{
    /// <summary>
    /// The strings of Selteza.Shared
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// {0} takes the cable value the caller passes.
        /// </summary>
        internal const string Cable___0___gave_an_unexpected_response_from_the_scale__This_is_what_we_need_to_set_the_weight_value_for_Could_not_read_properly_ =
            "Cable '{0}' gave an unexpected response from the scale. Could not read properly.";

        /// <summary>
        /// {0} takes the scale range the caller passes.
        /// </summary>
        internal const string An_NCR_scale_responded_with_a_weight_unit_value_that_we_do_not_understand__can_not_read_the_weight_values__There_is_no_conversion_known_for_the_scale_range_sb_i_ =
            "An NCR scale responded with a weight unit that we do not understand; there is no conversion known for the scale range {0}.";

        internal static class ExceptionMessage
        {
            /// <summary>
            /// Four placeholders, filled in this order: record, field, position, then the raw data
            /// near the fault.
            /// </summary>
            internal const string MalformedCsvException =
                "The CSV appears to be corrupt near record '{0}' field '{1}' at position '{2}'. Current raw data: '{3}'.";
        }
    }
}
