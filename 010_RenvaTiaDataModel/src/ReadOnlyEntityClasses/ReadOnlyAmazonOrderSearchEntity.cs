/*
 * Snapshots an IAmazonOrderSearchEntity: three ids and the Amazon order id are copied, and the
 * linked Amazon order is turned into a read-only order through the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonOrderSearchEntity : IAmazonOrderSearchEntity
	{
		internal protected ReadOnlyAmazonOrderSearchEntity(IAmazonOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			AmazonOrderSearchID = source.AmazonOrderSearchID;
			OrderID = source.OrderID;
			AmazonOrderID = source.AmazonOrderID;
			OriginalOrderID = source.OriginalOrderID;
			// Runs after this instance is in the map. A null AmazonOrder stays null rather than
			// failing.
			AmazonOrder = source.AmazonOrder?.AsReadOnly(objectMap);
		}

		public long AmazonOrderSearchID { get; }
		public long OrderID { get; }
		public string AmazonOrderID { get; }
		public long OriginalOrderID { get; }

		public IAmazonOrderSearchEntity AsReadOnly() => this;
		public IAmazonOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IAmazonOrderEntity AmazonOrder { get; }
	}
}
