using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Specialized ServiceStatusRow row for showing more recent status in services grid.
    /// </summary>
    public class ServiceStatusRow : EntityGridRow
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int serviceId;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceStatusRow"/> class.
        /// </summary>
        /// <param name="serviceStatus">Service status for the service row.</param>
        /// <param name="serviceId">Identifier of the service.</param>
        /// <exception cref="ArgumentNullException">serviceStatus is null</exception>
        public ServiceStatusRow(ServiceStatusEntity serviceStatus, int serviceId)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            this.serviceStatus = serviceStatus;
            this.serviceId = serviceId;
        }

        /// <summary>
        /// Service status for the service row.
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get => serviceStatus;
            set => serviceStatus = value;
        }

        /// <summary>
        /// Identifier of the service.
        /// </summary>
        public int ServiceId => serviceId;

        /// <summary>
        /// Get the entity underlying the row.
        /// </summary>
        public override EntityBase2 GetEntity() => serviceStatus;

        /// <summary>
        /// Get the value to display for a specific column.
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            // check for the typed column first
            if (column is TypedGridColumn<ServiceStatusRow> typedColumn)
            {
                return typedColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
