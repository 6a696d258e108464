/*
 * Snapshots one field-level entry of an audit change, copying everything once in the constructor.
 * That covers the ids linking it to its change and audit, display settings, data type, and old and
 * new values as text and as objects.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AuditChangeDetailEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAuditChangeDetailEntity : IAuditChangeDetailEntity
	{
		internal protected ReadOnlyAuditChangeDetailEntity(IAuditChangeDetailEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			AuditChangeDetailID = source.AuditChangeDetailID;
			AuditChangeID = source.AuditChangeID;
			AuditID = source.AuditID;
			DisplayName = source.DisplayName;
			DisplayFormat = source.DisplayFormat;
			DataType = source.DataType;
			TextOld = source.TextOld;
			TextNew = source.TextNew;
			// VariantOld and VariantNew are object references, so the snapshot points at the same
			// objects as the source rather than holding copies.
			VariantOld = source.VariantOld;
			VariantNew = source.VariantNew;
		}

		public long AuditChangeDetailID { get; }
		public long AuditChangeID { get; }
		public long AuditID { get; }
		public string DisplayName { get; }
		public byte DisplayFormat { get; }
		public byte DataType { get; }
		public string TextOld { get; }
		public string TextNew { get; }
		public object VariantOld { get; }
		public object VariantNew { get; }

		public IAuditChangeDetailEntity AsReadOnly() => this;
		public IAuditChangeDetailEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
