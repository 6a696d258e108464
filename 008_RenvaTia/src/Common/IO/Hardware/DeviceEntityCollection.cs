using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Scales;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Common.IO.Hardware
{
    /// <summary>
    /// Manager of all registered devices
    /// </summary>
    [ComponentOrder(typeof(IStartupComponent), int.MaxValue)]
    [ComponentRegistration(ComponentLifetime.AppScope, SingleInstance = true)]
    public class DeviceEntityCollection : EntityCollectionBase<DeviceEntity, IDeviceEntity>, IDeviceManager, IStartupComponent, IApplicationLifecycle
    {      
        /// <summary>
        /// Get all the currently registered devices
        /// </summary>
        public IEnumerable<IDeviceEntity> ReadOnlyDevices => GetItems();

        /// <summary>
        /// Get all the currently registered devices in the EntityClass form, so we can do a save
        /// </summary>
        public IEnumerable<DeviceEntity> Devices => GetObjects();

        /// <summary>
        /// Cant return ReadOnly from an EntityClass itself - get's the read-only view from the EntityClass
        /// </summary>
        protected override IDeviceEntity ConvertToReadOnly(DeviceEntity entity) => entity.AsReadOnly();
    }
}
