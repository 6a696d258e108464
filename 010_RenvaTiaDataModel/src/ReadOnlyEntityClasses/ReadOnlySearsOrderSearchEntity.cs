using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearsOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearsOrderSearchEntity : ISearsOrderSearchEntity
	{
		internal protected ReadOnlySearsOrderSearchEntity(ISearsOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			SearsPoNumber = source.SearsPoNumber;
			OrderID = source.OrderID;
			StoreID = source.StoreID;
			ShipmentCount = source.ShipmentCount;
			SearsOrderSearchID = source.SearsOrderSearchID;
			PoNumber = source.PoNumber;
			OriginalOrderID = source.OriginalOrderID;
			SearsOrder = source.SearsOrder?.AsReadOnlySearsOrder(objectMap);
		}

		public long SearsPoNumber { get; }
		public long OrderID { get; }
		public string StoreID { get; }
		public long ShipmentCount { get; }

		public ISearsOrderSearchEntity AsReadOnly() => this;
		public ISearsOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public long SearsOrderSearchID { get; }
		public string PoNumber { get; }
		public long OriginalOrderID { get; }
		public ISearsOrderEntity SearsOrder { get; }
	}
}
