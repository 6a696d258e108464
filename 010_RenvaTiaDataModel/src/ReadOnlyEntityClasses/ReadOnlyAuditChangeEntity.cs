/*
 * Snapshots an audit change together with its parent audit and its detail rows. Each is converted
 * through the shared object map so the whole graph becomes read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AuditChangeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAuditChangeEntity : IAuditChangeEntity
	{
		internal protected ReadOnlyAuditChangeEntity(IAuditChangeEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			AuditChangeID = source.AuditChangeID;
			AuditID = source.AuditID;
			ChangeType = source.ChangeType;
			EntityID = source.EntityID;
			Audit = source.Audit?.AsReadOnly(objectMap);
			// ToList runs every detail conversion now, while the map is in use, and fixes the
			// result. A null collection stays null and an empty one becomes an empty list.
			AuditChangeDetails = source.AuditChangeDetails?.Select(d => d.AsReadOnly(objectMap)).ToList();
		}

		public long AuditChangeID { get; }
		public long AuditID { get; }
		public int ChangeType { get; }
		public long EntityID { get; }
		public IAuditEntity Audit { get; }
		public IEnumerable<IAuditChangeDetailEntity> AuditChangeDetails { get; }

		public IAuditChangeEntity AsReadOnly() => this;
		public IAuditChangeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
