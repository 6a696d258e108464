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
		}

		public long SearsPoNumber { get; }
		public long OrderID { get; }
		public string StoreID { get; }
		public long ShipmentCount { get; }

		public ISearsOrderSearchEntity AsReadOnly() => this;
		public ISearsOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
