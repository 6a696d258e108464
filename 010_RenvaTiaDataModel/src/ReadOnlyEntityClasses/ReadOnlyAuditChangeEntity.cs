using System;
using System.Collections.Generic;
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
			EntityName = source.EntityName;
			FieldName = source.FieldName;
			OldValue = source.OldValue;
			NewValue = source.NewValue;
			ValueType = source.ValueType;
		}

		public long AuditChangeID { get; }
		public long AuditID { get; }
		public int ChangeType { get; }
		public long EntityID { get; }
		public string EntityName { get; }
		public string FieldName { get; }
		public string OldValue { get; }
		public string NewValue { get; }
		public string ValueType { get; }

		public IAuditChangeEntity AsReadOnly() => this;
		public IAuditChangeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
