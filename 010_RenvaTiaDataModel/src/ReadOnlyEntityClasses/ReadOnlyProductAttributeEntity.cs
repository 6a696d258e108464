/*
 * Copies a product attribute into an immutable snapshot and follows its Product and its attribute
 * values through the same objectMap, so each related entity also becomes a read-only copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProductAttributeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProductAttributeEntity : IProductAttributeEntity
	{
		internal protected ReadOnlyProductAttributeEntity(IProductAttributeEntity source, IDictionary<object, object> objectMap)
		{
			// Registered before the navigation properties are copied, so the map handed to the
			// nested AsReadOnly calls already holds this copy under its source.
			objectMap[source] = this;
			ProductAttributeID = source.ProductAttributeID;
			ProductID = source.ProductID;
			AttributeName = source.AttributeName;
			Product = source.Product?.AsReadOnly(objectMap);
			// ToList runs the conversion now rather than lazily. A null source collection stays
			// null, and three source values give a list of three copies in source order.
			ProductVariantAttributeValue = source.ProductVariantAttributeValue?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public long ProductAttributeID { get; }
		public long ProductID { get; }
		public string AttributeName { get; }

		public IProductAttributeEntity AsReadOnly() => this;
		public IProductAttributeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IProductEntity Product { get; }
		public IEnumerable<IProductVariantAttributeValueEntity> ProductVariantAttributeValue { get; }
	}
}
