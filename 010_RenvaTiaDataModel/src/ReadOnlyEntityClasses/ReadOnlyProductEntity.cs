/*
 * Snapshots a product's scalar columns into get-only properties. No related entities are followed,
 * so there are no navigation properties to fill.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductEntity : IProductEntity
	{
		internal protected ReadOnlyProductEntity(IProductEntity source, IDictionary<object, object> objectMap)
		{
			// After this line the map holds this copy under its source for the rest of the
			// snapshot pass.
			objectMap[source] = this;
			ProductID = source.ProductID;
			CreatedDate = source.CreatedDate;
			IsActive = source.IsActive;
			IsBundle = source.IsBundle;
			UploadToWarehouseNeeded = source.UploadToWarehouseNeeded;
		}

		public long ProductID { get; }
		public DateTime CreatedDate { get; }
		public bool IsActive { get; }
		public bool IsBundle { get; }
		public bool UploadToWarehouseNeeded { get; }

		/// <summary>
		/// Both overloads return this same instance because it is already immutable, and the map
		/// goes unused.
		/// </summary>
		public IProductEntity AsReadOnly() => this;
		public IProductEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
