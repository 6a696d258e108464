/*
 * Adds the sales-channel line number to the read-only order item snapshot and registers this
 * derived object in the shared map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OverstockOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOverstockOrderItemEntity : ReadOnlyOrderItemEntity, IOverstockOrderItemEntity
	{
		internal protected ReadOnlyOverstockOrderItemEntity(IOverstockOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Overwrites any entry already stored for source, so lookups in the map return this
			// derived type.
			objectMap[source] = this;
			SalesChannelLineNumber = source.SalesChannelLineNumber;
		}

		public long SalesChannelLineNumber { get; }

		public IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem() => this;
		public IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem(IDictionary<object, object> objectMap) => this;
	}
}
