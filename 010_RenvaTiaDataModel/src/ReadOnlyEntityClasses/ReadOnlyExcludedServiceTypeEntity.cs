/*
 * Holds a fixed pair of shipment type and service type codes copied from the source. The two ints
 * are stored as given, with no range check. Both AsReadOnly overloads return this instance, and
 * the map gains one entry keyed by the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ExcludedServiceTypeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyExcludedServiceTypeEntity : IExcludedServiceTypeEntity
	{
		internal protected ReadOnlyExcludedServiceTypeEntity(IExcludedServiceTypeEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentType = source.ShipmentType;
			ServiceType = source.ServiceType;
		}

		public int ShipmentType { get; }
		public int ServiceType { get; }

		public IExcludedServiceTypeEntity AsReadOnly() => this;
		public IExcludedServiceTypeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
