/*
 * Builds an immutable snapshot of a shipping print output and its rules. Each source-to-copy pair
 * is recorded in a shared object map while the graph is walked. Once built, asking the snapshot
 * for a read-only form returns the snapshot itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingPrintOutputEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingPrintOutputEntity : IShippingPrintOutputEntity
	{
		internal protected ReadOnlyShippingPrintOutputEntity(IShippingPrintOutputEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingPrintOutputID = source.ShippingPrintOutputID;
			RowVersion = source.RowVersion;
			ShipmentType = source.ShipmentType;
			Name = source.Name;
			// The rules are copied into a list here, so later changes to the source collection are
			// not seen. A null collection stays null.
			Rules = source.Rules?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public long ShippingPrintOutputID { get; }
		public byte[] RowVersion { get; }
		public int ShipmentType { get; }
		public string Name { get; }

		public IShippingPrintOutputEntity AsReadOnly() => this;
		public IShippingPrintOutputEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IShippingPrintOutputRuleEntity> Rules { get; }
	}
}
