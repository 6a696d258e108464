/*
 * Snapshots a Yahoo order on top of the base order snapshot and adds the Yahoo order ID. It points
 * the object map entry for source at itself and hides AsReadOnly so that it returns itself as
 * IYahooOrderEntity.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a YahooOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyYahooOrderEntity : ReadOnlyOrderEntity, IYahooOrderEntity
	{
		internal protected ReadOnlyYahooOrderEntity(IYahooOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			YahooOrderID = source.YahooOrderID;
		}

		public string YahooOrderID { get; }

		public new IYahooOrderEntity AsReadOnly() => this;
		public new IYahooOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
