using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid item for service status
    /// </summary>
    public class ServiceStatusGridRow : EntityGridRow
    {
        ServiceStatusEntity serviceStatus;
        private int startIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int startIndex)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            this.serviceStatus = serviceStatus;
            this.startIndex = startIndex;
        }

        /// <summary>
        /// Get the service status represented by this row
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Set the service status represented by this row
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            serviceStatus = value;
        }

        /// <summary>
        /// Get the position of this row
        /// </summary>
        public int GetPosition()
        {
            return startIndex;
        }

        /// <summary>
        /// Get the entity represented by this grid item
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }

        public override object GetCellValue(GridColumn column)
        {
            EntityColumn<ServiceStatusGridRow> entityColumn = column as EntityColumn<ServiceStatusGridRow>;
            if (entityColumn != null)
            {
                return entityColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
