using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// ServiceStatusEntity wrapped for display on the services grid
    /// </summary>
    public class ServiceStatusGridRow : GridRow
    {
        // The ServiceStatusEntity we've wrapped
        ServiceStatusEntity serviceStatus;

        int ticksToStart;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int ticksToStart)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException("serviceStatus");
            }

            this.serviceStatus = serviceStatus;
            this.ticksToStart = ticksToStart;
        }

        /// <summary>
        /// The entity that is represented by this grid row
        /// </summary>
        public ServiceStatusEntity GetEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Replace the entity that is represented by this grid row
        /// </summary>
        public void SetEntity(ServiceStatusEntity entity)
        {
            serviceStatus = entity;
        }

        /// <summary>
        /// The tick count given when the row was created
        /// </summary>
        public int GetPosition()
        {
            return this.ticksToStart;
        }

        /// <summary>
        /// The underlying entity
        /// </summary>
        public override EntityBase2 ObjectFromRow()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Get the value for the cell of the given column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            RowGridColumn<ServiceStatusGridRow> serviceStatusColumn = column as RowGridColumn<ServiceStatusGridRow>;
            if (serviceStatusColumn != null)
            {
                return serviceStatusColumn.GetRowValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
