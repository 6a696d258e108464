using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// A computer that has logged into RenvaTia or has an ExtendedProperty
	/// </summary>
	public interface IComputerEntity
	{
		/// <summary>
		/// PrimaryKey
		/// </summary>
		long ComputerID { get; }
		/// <summary>
		/// Used for concurrency checks. It contains a timestamp/record version of a row. It’s automatically managed by the database so it starts with 0(zero) 
		/// and on every update it is increased. If any of the 8 bytes of the actual value of the RowVersion column is different from the version in the DB 
		/// for the row on which the update is executed then the update fails.And it’s not set to 8 bytes only with one instruction.It’s kinda 
		/// spread inside the the UPDATE statement so even if you have only 1 '0'(zero) as value in data model attribute metadata for sql server adapter RowVersion 
		/// property of your entity it will still result in 8 bytes of data with value 0(zero) in the comparisons.
		/// </summary>
		byte[] RowVersion { get; }
		/// <summary>
		/// Globally unique identifier for this computer
		/// </summary>
		Guid Identifier { get; }
		/// <summary>
		/// The name of the computer
		/// </summary>
		string Name { get; }
		/// <summary>
		/// The audit entries related to this computer
		/// </summary>
        IEnumerable<IAuditEntity> Audit { get; }
		/// <summary>
		/// One to many relation to DeviceEntity
		/// </summary>
        IEnumerable<IDeviceEntity> Device { get; }
		/// <summary>
		/// Gets the list of ServiceStatus services for this computer.
		/// </summary>
        IEnumerable<IServiceStatusEntity> ServiceStatus { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IComputerEntity AsReadOnly();
		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IComputerEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
