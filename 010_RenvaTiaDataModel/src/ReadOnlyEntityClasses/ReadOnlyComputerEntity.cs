/*
 * Snapshots a computer row. The ids, row version, identifier and name are copied, and the Audit,
 * Device and ServiceStatus collections are stored as the references the source returns.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ComputerEntity.</summary>
	[Serializable]
	public partial class ReadOnlyComputerEntity : IComputerEntity
	{
		internal protected ReadOnlyComputerEntity(IComputerEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ComputerID = source.ComputerID;
			RowVersion = source.RowVersion;
			Identifier = source.Identifier;
			Name = source.Name;
			// Unlike other collections in these snapshots, these are neither passed through
			// AsReadOnly nor copied with ToList. They stay the source's own enumerables, and the
			// map is not used for them.
			Audit = source.Audit;
			Device = source.Device;
			ServiceStatus = source.ServiceStatus;
		}

		public long ComputerID { get; }
		public byte[] RowVersion { get; }
		public Guid Identifier { get; }
		public string Name { get; }
		public IEnumerable<IAuditEntity> Audit { get; }
		public IEnumerable<IDeviceEntity> Device { get; }
		public IEnumerable<IServiceStatusEntity> ServiceStatus { get; }

		public IComputerEntity AsReadOnly() => this;
		public IComputerEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
