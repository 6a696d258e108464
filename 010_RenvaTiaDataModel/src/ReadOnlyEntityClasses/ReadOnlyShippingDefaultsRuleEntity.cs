/*
 * Snapshots a shipping defaults rule that links a shipment type and a filter node to a shipping
 * profile at a given Position.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingDefaultsRuleEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingDefaultsRuleEntity : IShippingDefaultsRuleEntity
	{
		internal protected ReadOnlyShippingDefaultsRuleEntity(IShippingDefaultsRuleEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingDefaultsRuleID = source.ShippingDefaultsRuleID;
			RowVersion = source.RowVersion;
			ShipmentType = source.ShipmentType;
			FilterNodeID = source.FilterNodeID;
			ShippingProfileID = source.ShippingProfileID;
			// Position is copied as a plain int, and no ordering among rules is applied here.
			Position = source.Position;
		}

		public long ShippingDefaultsRuleID { get; }
		public byte[] RowVersion { get; }
		public int ShipmentType { get; }
		public long FilterNodeID { get; }
		public long ShippingProfileID { get; }
		public int Position { get; }

		/// <summary>
		/// Returns this instance, and the map overload ignores its argument.
		/// </summary>
		public IShippingDefaultsRuleEntity AsReadOnly() => this;
		public IShippingDefaultsRuleEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
