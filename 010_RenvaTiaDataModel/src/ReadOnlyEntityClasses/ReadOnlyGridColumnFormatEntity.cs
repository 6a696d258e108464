/*
 * Snapshots one grid column format row, with its ID, user, column Guid and settings string, into
 * get-only properties fixed at construction.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GridColumnFormatEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGridColumnFormatEntity : IGridColumnFormatEntity
	{
		internal protected ReadOnlyGridColumnFormatEntity(IGridColumnFormatEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			GridColumnFormatID = source.GridColumnFormatID;
			UserID = source.UserID;
			ColumnGuid = source.ColumnGuid;
			Settings = source.Settings;
		}

		public long GridColumnFormatID { get; }
		public long UserID { get; }
		public Guid ColumnGuid { get; }
		public string Settings { get; }

		/// <summary>
		/// Both overloads return this same instance because it is already read-only, and the map
		/// argument is ignored.
		/// </summary>
		public IGridColumnFormatEntity AsReadOnly() => this;
		public IGridColumnFormatEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
