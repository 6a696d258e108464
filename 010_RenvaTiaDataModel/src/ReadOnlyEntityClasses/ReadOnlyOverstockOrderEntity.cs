/*
 * Extends the read-only order snapshot with warehouse, sales channel and created-date values from
 * an Overstock order. It also turns the order's search rows into a list of read-only search
 * entities. Every nested conversion uses the map passed to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OverstockOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOverstockOrderEntity : ReadOnlyOrderEntity, IOverstockOrderEntity
	{
		internal protected ReadOnlyOverstockOrderEntity(IOverstockOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			WarehouseCode = source.WarehouseCode;
			SalesChannelName = source.SalesChannelName;
			SofsCreatedDate = source.SofsCreatedDate;
			// ToList runs the conversion immediately, so two source search rows produce a stored
			// list of two read-only rows, and a later change to the source collection does not
			// reach this snapshot. A null collection stays null and an empty one gives an empty
			// list.
			OverstockOrderSearch = source.OverstockOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public string WarehouseCode { get; }
		public string SalesChannelName { get; }
		public DateTime SofsCreatedDate { get; }

		public IOverstockOrderEntity AsReadOnlyOverstockOrder() => this;
		public IOverstockOrderEntity AsReadOnlyOverstockOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IOverstockOrderSearchEntity> OverstockOrderSearch { get; }
	}
}
