using System.Globalization;

namespace Selteza.Shared
{
    /// <summary>
    /// Number formats that any thread may share
    /// </summary>
    public static class ThreadSafeNumberFormatInfo
    {
        /// <summary>
        /// The invariant culture's number format, read-only, so the same number always gives the same text
        /// </summary>
        public static NumberFormatInfo Default { get; } = NumberFormatInfo.ReadOnly(CultureInfo.InvariantCulture.NumberFormat);
    }
}
