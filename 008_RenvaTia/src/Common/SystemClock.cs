using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Common
{
	/// <summary>
	/// Real implementation of the TimeProviderBase
	/// </summary>
	public class SystemClock : TimeProviderBase
	{
		/// <summary>
		/// Get a DateTime that represents now.
		/// </summary>
		public DateTime LocalNow => DateTime.Now;

		/// <summary>
		/// Get a DateTime that represents the current time based on UTC
		/// </summary>
		public DateTime UtcNow => DateTime.UtcNow;

		/// <summary>
		/// Get the current Unix timestamp
		/// </summary>
		public double UnixTimestamp => DateTimeUtility.GetUnixTimestamp(DateTime.UtcNow);

		/// <summary>
		/// Get a DateTime that represents the UTC date and time.
		/// </summary>
		public DateTime GetUtcNow() => DateTime.UtcNow;

		/// <summary>
		/// Get a Date value
		/// </summary>
		public DateTime Today => DateTime.Today;

		/// <summary>
		/// The local TimeZone
		/// </summary>
		public TimeZoneInfo LocalTimeZone => TimeZoneInfo.Local;
	}
}
