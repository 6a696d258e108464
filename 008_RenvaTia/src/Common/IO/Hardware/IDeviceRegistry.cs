using System.Collections.Generic;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Common.IO.Hardware
{
    /// <summary>
    /// Interface for working with devices in the database
    /// </summary>
    public interface IDeviceRegistry
    {
        /// <summary>
        /// Gets the list of devices that are configured
        /// </summary>
        IEnumerable<IDeviceEntity> GetDevices();

        /// <summary>
        /// Gets the device entities.
        /// </summary>
        IEnumerable<DeviceEntity> GetDeviceEntities();

        /// <summary>
        /// Save the specified device
        /// </summary>
        void SaveDevice(DeviceEntity device, DataConnection adapter);

        /// <summary>
        /// Deletes the device.
        /// </summary>
        void DeleteDevice(DeviceEntity device, DataConnection adapter);
    }
}
