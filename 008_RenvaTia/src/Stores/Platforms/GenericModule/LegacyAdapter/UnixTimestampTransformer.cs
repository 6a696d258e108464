using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter
{
    /// <summary>
    /// Converts DateTime to unix timestamp.
    /// </summary>
    public class UnixTimestampTransformer : FieldTransformer
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UnixTimestampTransformer() : this(null)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public UnixTimestampTransformer(string format) : base(format)
        {
        }

        /// <summary>
        /// Converts a DateTime string to its unix timestamp.
        /// </summary>
        protected override string TransformValue(string valueToConvert)
        {
            try
            {
                DateTime value = DateTime.Parse(valueToConvert);

                return ToUnixTime(value);
            }
            catch (FormatException ex)
            {
                throw new InvalidOperationException(EnumDescriptions.GetDescription(formatElementField.Value) + " With Value: '" + (valueToConvert ?? "<NULL>") + "'. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Converts the DateTime to a unix time string
        /// </summary>
        private string ToUnixTime(DateTime value)
        {
            DateTime unixEpochTime = new DateTime(1970, 01, 01);
            return Math.Max(0, (value.Ticks - unixEpochTime.Ticks) / TimeSpan.TicksPerSecond).ToString();
        }
    }
}
