/*
 * Snapshots a store's import and upload settings on top of the base store copy; connection
 * strings, maps and column sources are copied as strings, and strategies and source types as ints
 * with no range check.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OdbcStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOdbcStoreEntity : ReadOnlyStoreEntity, IOdbcStoreEntity
	{
		internal protected ReadOnlyOdbcStoreEntity(IOdbcStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Same instance as the base registration; the indexer overwrites the existing key
			// instead of throwing.
			objectMap[source] = this;
			ImportConnectionString = source.ImportConnectionString;
			ImportMap = source.ImportMap;
			ImportStrategy = source.ImportStrategy;
			ImportColumnSourceType = source.ImportColumnSourceType;
			ImportColumnSource = source.ImportColumnSource;
			UploadStrategy = source.UploadStrategy;
			UploadMap = source.UploadMap;
			UploadColumnSourceType = source.UploadColumnSourceType;
			UploadColumnSource = source.UploadColumnSource;
			UploadConnectionString = source.UploadConnectionString;
			ImportOrderItemStrategy = source.ImportOrderItemStrategy;
			WarehouseLastModified = source.WarehouseLastModified;
		}

		public string ImportConnectionString { get; }
		public string ImportMap { get; }
		public int ImportStrategy { get; }
		public int ImportColumnSourceType { get; }
		public string ImportColumnSource { get; }
		public int UploadStrategy { get; }
		public string UploadMap { get; }
		public int UploadColumnSourceType { get; }
		public string UploadColumnSource { get; }
		public string UploadConnectionString { get; }
		public int ImportOrderItemStrategy { get; }
		/// <summary>
		/// Keeps its nullable type, so a source with no value yields null here rather than
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? WarehouseLastModified { get; }
	}
}
