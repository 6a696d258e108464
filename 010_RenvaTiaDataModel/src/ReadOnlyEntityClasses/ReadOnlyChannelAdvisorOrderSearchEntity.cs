/*
 * Snapshots a ChannelAdvisor order search row, copying its ids and custom identifier. The linked
 * order is converted through the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ChannelAdvisorOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyChannelAdvisorOrderSearchEntity : IChannelAdvisorOrderSearchEntity
	{
		internal protected ReadOnlyChannelAdvisorOrderSearchEntity(IChannelAdvisorOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ChannelAdvisorOrderSearchID = source.ChannelAdvisorOrderSearchID;
			OrderID = source.OrderID;
			CustomOrderIdentifier = source.CustomOrderIdentifier;
			OriginalOrderID = source.OriginalOrderID;
			// This is called after this entry is registered and with the same map, so a conversion
			// that looks up source there finds this instance. A null order stays null.
			ChannelAdvisorOrder = source.ChannelAdvisorOrder?.AsReadOnlyChannelAdvisorOrder(objectMap);
		}

		public long ChannelAdvisorOrderSearchID { get; }
		public long OrderID { get; }
		public string CustomOrderIdentifier { get; }
		public long OriginalOrderID { get; }

		public IChannelAdvisorOrderSearchEntity AsReadOnly() => this;
		public IChannelAdvisorOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IChannelAdvisorOrderEntity ChannelAdvisorOrder { get; }
	}
}
