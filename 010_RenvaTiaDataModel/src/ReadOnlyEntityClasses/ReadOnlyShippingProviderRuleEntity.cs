/*
 * Copies a shipping provider rule's identifier, row version, filter node and shipment type into a
 * getter-only snapshot. The snapshot has no related entities to convert and returns itself from
 * both AsReadOnly overloads.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingProviderRuleEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingProviderRuleEntity : IShippingProviderRuleEntity
	{
		internal protected ReadOnlyShippingProviderRuleEntity(IShippingProviderRuleEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProviderRuleID = source.ShippingProviderRuleID;
			RowVersion = source.RowVersion;
			FilterNodeID = source.FilterNodeID;
			ShipmentType = source.ShipmentType;
		}

		public long ShippingProviderRuleID { get; }
		public byte[] RowVersion { get; }
		public long FilterNodeID { get; }
		public int ShipmentType { get; }

		/// <summary>
		/// The object map is not consulted, since this object is already a read-only copy.
		/// </summary>
		public IShippingProviderRuleEntity AsReadOnly() => this;
		public IShippingProviderRuleEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
