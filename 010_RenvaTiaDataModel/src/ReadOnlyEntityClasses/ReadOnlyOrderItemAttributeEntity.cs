/*
 * Snapshots one attribute of an order item, including a read-only form of its parent item obtained
 * with the same objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderItemAttributeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderItemAttributeEntity : IOrderItemAttributeEntity
	{
		internal protected ReadOnlyOrderItemAttributeEntity(IOrderItemAttributeEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OrderItemAttributeID = source.OrderItemAttributeID;
			RowVersion = source.RowVersion;
			OrderItemID = source.OrderItemID;
			Name = source.Name;
			Description = source.Description;
			UnitPrice = source.UnitPrice;
			IsManual = source.IsManual;
			// Converted last, after this copy is registered; a null source OrderItem gives null,
			// while OrderItemID is copied separately and keeps its value either way.
			OrderItem = source.OrderItem?.AsReadOnly(objectMap);
		}

		public long OrderItemAttributeID { get; }
		public byte[] RowVersion { get; }
		public long OrderItemID { get; }
		public IOrderItemEntity OrderItem { get; }
		public string Name { get; }
		public string Description { get; }
		public decimal UnitPrice { get; }
		public bool IsManual { get; }

		/// <summary>
		/// Returns this; objectMap is not read.
		/// </summary>
		public IOrderItemAttributeEntity AsReadOnly() => this;
		public IOrderItemAttributeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
