using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// A scale/device that is connected to a specific computer.
	/// </summary>
	public interface IDeviceEntity
	{
		/// <summary>
		/// PrimaryKey
		/// </summary>
		long DeviceID { get; }
		/// <summary>
		/// The ComputerID for the computer this device is connected to.
		/// </summary>
		long ComputerID { get; }
		/// <summary>
		/// Which model/hardware this device is
		/// </summary>
		Selteza.Shared.IO.Hardware.DeviceModel Model { get; }
		/// <summary>
		/// IPAddress of the device
		/// </summary>
		string IPAddress { get; }
		/// <summary>
		/// The Port number for this device
		/// </summary>
		int PortNumber { get; }
		/// <summary>
		/// Used for concurrency checks. It contains a timestamp/record version of a row. It’s automatically managed by the database so it starts with 0(zero) 
		/// and on every update it is increased. If any of the 8 bytes of the actual value of the RowVersion column is different from the version in the DB 
		/// for the row on which the update is executed then the update fails.And it’s not set to 8 bytes only with one instruction.It’s kinda 
		/// spread inside the the UPDATE statement so even if you have only 1 '0'(zero) as value in data model attribute metadata for sql server adapter RowVersion 
		/// property of your entity it will still result in 8 bytes of data with value 0(zero) in the comparisons.
		/// </summary>
		byte[] RowVersion { get; }
		/// <summary>
		/// The Computer that this device is connected to.
		/// </summary>
		IComputerEntity Computer { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IDeviceEntity AsReadOnly();
		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IDeviceEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
