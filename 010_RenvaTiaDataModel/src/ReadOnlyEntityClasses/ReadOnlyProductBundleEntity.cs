/*
 * Snapshots a bundle line by copying its keys and quantity, then converting the parent Product and
 * the ChildVariant through the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductBundleEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductBundleEntity : IProductBundleEntity
	{
		internal protected ReadOnlyProductBundleEntity(IProductBundleEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ProductID = source.ProductID;
			ChildProductVariantID = source.ChildProductVariantID;
			Quantity = source.Quantity;
			// Each navigation is converted only when present, so a missing Product or ChildVariant
			// leaves the property null rather than throwing.
			Product = source.Product?.AsReadOnly(objectMap);
			ChildVariant = source.ChildVariant?.AsReadOnly(objectMap);
		}

		public long ProductID { get; }
		public long ChildProductVariantID { get; }
		public int Quantity { get; }

		public IProductBundleEntity AsReadOnly() => this;
		public IProductBundleEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IProductEntity Product { get; }
		public IProductVariantEntity ChildVariant { get; }
	}
}
