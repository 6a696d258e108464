/*
 * Holds a fixed pair of shipment type and package type codes copied from the source. The two ints
 * are stored as given, with no range check. Both AsReadOnly overloads return this instance, and
 * the map gains one entry keyed by the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ExcludedPackageTypeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyExcludedPackageTypeEntity : IExcludedPackageTypeEntity
	{
		internal protected ReadOnlyExcludedPackageTypeEntity(IExcludedPackageTypeEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentType = source.ShipmentType;
			PackageType = source.PackageType;
		}

		public int ShipmentType { get; }
		public int PackageType { get; }

		public IExcludedPackageTypeEntity AsReadOnly() => this;
		public IExcludedPackageTypeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
