/*
 * Copies the system data row's identifier, row version, database GUID, date-filter update time and
 * template version into a getter-only snapshot.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SystemDataEntity.</summary>
	[Serializable]
	public partial class ReadOnlySystemDataEntity : ISystemDataEntity
	{
		internal protected ReadOnlySystemDataEntity(ISystemDataEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			SystemDataID = source.SystemDataID;
			RowVersion = source.RowVersion;
			DatabaseID = source.DatabaseID;
			// DateFiltersLastUpdate is a non-nullable DateTime, so the copy always holds a value.
			// That value is taken over as it is, with its Kind unchanged.
			DateFiltersLastUpdate = source.DateFiltersLastUpdate;
			TemplateVersion = source.TemplateVersion;
		}

		public bool SystemDataID { get; }
		public byte[] RowVersion { get; }
		public Guid DatabaseID { get; }
		public DateTime DateFiltersLastUpdate { get; }
		public string TemplateVersion { get; }

		/// <summary>
		/// Returns this copy. There are no related entities, so the map is never consulted.
		/// </summary>
		public ISystemDataEntity AsReadOnly() => this;
		public ISystemDataEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
