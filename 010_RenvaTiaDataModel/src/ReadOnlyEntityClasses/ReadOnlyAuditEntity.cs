/*
 * Snapshots an audit header row. The constructor copies the ids, row version, reason, date,
 * action, entity id and event flag, and the get-only properties return them.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AuditEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAuditEntity : IAuditEntity
	{
		internal protected ReadOnlyAuditEntity(IAuditEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			AuditID = source.AuditID;
			// RowVersion is a byte array shared by reference with the source, not a separate copy
			// of its bytes.
			RowVersion = source.RowVersion;
			TransactionID = source.TransactionID;
			UserID = source.UserID;
			ComputerID = source.ComputerID;
			Reason = source.Reason;
			ReasonDetail = source.ReasonDetail;
			Date = source.Date;
			Action = source.Action;
			EntityID = source.EntityID;
			HasEvents = source.HasEvents;
		}

		public long AuditID { get; }
		public byte[] RowVersion { get; }
		public long TransactionID { get; }
		public long UserID { get; }
		public long ComputerID { get; }
		public int Reason { get; }
		public string ReasonDetail { get; }
		public DateTime Date { get; }
		public int Action { get; }
		/// <summary>
		/// EntityID is nullable, so an audit with no EntityID keeps null.
		/// </summary>
		public System.Nullable<long> EntityID { get; }
		public bool HasEvents { get; }

		public IAuditEntity AsReadOnly() => this;
		public IAuditEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
