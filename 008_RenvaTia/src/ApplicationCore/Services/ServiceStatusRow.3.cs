using System;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Represents a row in the service status grid
    /// </summary>
    public class ServiceStatusRow : GridRow
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int index;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatus, int componentIndex)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException("serviceStatus");
            }
            
            this.serviceStatus = serviceStatus;
            this.index = componentIndex;
        }

        /// <summary>
        /// ServiceStatus that goes with the row
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Set the ServiceStatus that goes with the row
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            serviceStatus = value;
        }

        /// <summary>
        /// Index in the component datasource list
        /// </summary>
        public int GetIndex()
        {
            return index;
        }

        /// <summary>
        /// Underlying ServiceStatus object
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Custom cell value getter
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            if (column is RowValueColumn<ServiceStatusRow> serviceStatusColumnDef)
            {
                return serviceStatusColumnDef.GetCellValue(this);
            }
            
            return base.GetCellValue(column);
        }
    }
}
