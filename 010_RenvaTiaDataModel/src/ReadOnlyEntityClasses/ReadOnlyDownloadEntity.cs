/*
 * Freezes a download record, covering its timing, counts, result, error details and log, by
 * reading each value once from the source into get-only properties. The constructor records the
 * copy in the shared objectMap before reading, and AsReadOnly returns the copy itself.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DownloadEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDownloadEntity : IDownloadEntity
	{
		internal protected ReadOnlyDownloadEntity(IDownloadEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			DownloadID = source.DownloadID;
			RowVersion = source.RowVersion;
			StoreID = source.StoreID;
			ComputerID = source.ComputerID;
			UserID = source.UserID;
			InitiatedBy = source.InitiatedBy;
			Started = source.Started;
			Ended = source.Ended;
			Duration = source.Duration;
			QuantityTotal = source.QuantityTotal;
			QuantityNew = source.QuantityNew;
			Result = source.Result;
			ErrorMessage = source.ErrorMessage;
			BatchID = source.BatchID;
			Initiation = source.Initiation;
			DownloadDetailCount = source.DownloadDetailCount;
			Log = source.Log;
			OrdersQuantitySaved = source.OrdersQuantitySaved;
			ErrorLevel = source.ErrorLevel;
			ServerMessages = source.ServerMessages;
			OnlineStatusCode = source.OnlineStatusCode;
			OnlineStatus = source.OnlineStatus;
			UpdatedOnlineStatus = source.UpdatedOnlineStatus;
		}

		public long DownloadID { get; }
		public byte[] RowVersion { get; }
		public long StoreID { get; }
		public string ComputerID { get; }
		public string UserID { get; }
		public System.Nullable<int> InitiatedBy { get; }
		public DateTime Started { get; }
		/// <summary>
		/// Ended stays null when the source has no end time, whereas Started is not nullable and is
		/// always copied as a value.
		/// </summary>
		public System.Nullable<DateTime> Ended { get; }
		/// <summary>
		/// Duration is copied as stored, as a string, and is not computed from Started and Ended.
		/// </summary>
		public string Duration { get; }
		public long QuantityTotal { get; }
		public string QuantityNew { get; }
		public int Result { get; }
		public string ErrorMessage { get; }
		public Guid BatchID { get; }
		public string Initiation { get; }
		public string DownloadDetailCount { get; }
		/// <summary>
		/// The log bytes are kept as the array the source returned and are not cloned here.
		/// </summary>
		public byte[] Log { get; }
		public long OrdersQuantitySaved { get; }
		public System.Nullable<int> ErrorLevel { get; }
		public System.Nullable<int> ServerMessages { get; }
		public int OnlineStatusCode { get; }
		public string OnlineStatus { get; }
		/// <summary>
		/// A copied Guid; nothing here ties it to OnlineStatus or OnlineStatusCode.
		/// </summary>
		public Guid UpdatedOnlineStatus { get; }

		public IDownloadEntity AsReadOnly() => this;
		public IDownloadEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
