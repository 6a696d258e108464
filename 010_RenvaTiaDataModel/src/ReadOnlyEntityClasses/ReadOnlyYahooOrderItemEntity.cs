/*
 * Snapshots a Yahoo order item on top of the base order item snapshot, adding the product ID and
 * URL. The map entry for source is replaced with this instance, and both AsReadOnly overloads
 * return it without touching the map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a YahooOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyYahooOrderItemEntity : ReadOnlyOrderItemEntity, IYahooOrderItemEntity
	{
		internal protected ReadOnlyYahooOrderItemEntity(IYahooOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			YahooProductID = source.YahooProductID;
			Url = source.Url;
		}

		public string YahooProductID { get; }
		public string Url { get; }

		public new IYahooOrderItemEntity AsReadOnly() => this;
		public new IYahooOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
