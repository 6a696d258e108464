/*
 * Snapshots a Rakuten order search row by copying its order keys and package ID, then converting
 * the linked RakutenOrder with the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a RakutenOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyRakutenOrderSearchEntity : IRakutenOrderSearchEntity
	{
		internal protected ReadOnlyRakutenOrderSearchEntity(IRakutenOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			RakutenOrderSearchID = source.RakutenOrderSearchID;
			OrderID = source.OrderID;
			OriginalOrderID = source.OriginalOrderID;
			RakutenPackageID = source.RakutenPackageID;
			// Calls AsReadOnlyRakutenOrder rather than AsReadOnly to obtain an
			// IRakutenOrderEntity. A null RakutenOrder stays null.
			RakutenOrder = source.RakutenOrder?.AsReadOnlyRakutenOrder(objectMap);
		}

		public long RakutenOrderSearchID { get; }
		public long OrderID { get; }
		public long OriginalOrderID { get; }
		public string RakutenPackageID { get; }

		public IRakutenOrderSearchEntity AsReadOnly() => this;
		public IRakutenOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IRakutenOrderEntity RakutenOrder { get; }
	}
}
