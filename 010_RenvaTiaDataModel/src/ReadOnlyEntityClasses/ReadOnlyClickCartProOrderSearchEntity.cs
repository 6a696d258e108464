/*
 * Snapshots a ClickCartPro order search row, copying its ids. The linked order is converted
 * through AsReadOnlyClickCartProOrder with the shared map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ClickCartProOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyClickCartProOrderSearchEntity : IClickCartProOrderSearchEntity
	{
		internal protected ReadOnlyClickCartProOrderSearchEntity(IClickCartProOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ClickCartProOrderSearchID = source.ClickCartProOrderSearchID;
			OrderID = source.OrderID;
			ClickCartProOrderID = source.ClickCartProOrderID;
			OriginalOrderID = source.OriginalOrderID;
			// The order's search-row conversion and this call share one map. Since this entry is
			// added first, a lookup for source during that conversion finds this instance. A null
			// order stays null.
			ClickCartProOrder = source.ClickCartProOrder?.AsReadOnlyClickCartProOrder(objectMap);
		}

		public long ClickCartProOrderSearchID { get; }
		public long OrderID { get; }
		public string ClickCartProOrderID { get; }
		public long OriginalOrderID { get; }

		public IClickCartProOrderSearchEntity AsReadOnly() => this;
		public IClickCartProOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IClickCartProOrderEntity ClickCartProOrder { get; }
	}
}
