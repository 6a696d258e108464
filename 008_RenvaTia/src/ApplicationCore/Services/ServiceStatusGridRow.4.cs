using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// This class is just a wrapper around ServiceStatusEntity
    /// </summary>
    public class ServiceStatusGridRow : GridItem
    {
        private ServiceStatusEntity serviceStatus;
        private int serviceId;

        /// <summary>
        /// Constructs a new ServiceStatusGridRow
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int serviceId)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException("serviceStatus");
            }

            this.serviceStatus = serviceStatus;
            this.serviceId = serviceId;
        }

        /// <summary>
        /// Gets the status entity of this grid item
        /// </summary>
        public ServiceStatusEntity GetStatusEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Sets the status entity of this grid item
        /// </summary>
        public void SetStatusEntity(ServiceStatusEntity value)
        {
            serviceStatus = value;
        }

        /// <summary>
        /// The id of the service for which this grid item status is for.
        /// </summary>
        public int GetRowIndex()
        {
            return serviceId;
        }

        /// <summary>
        /// The LLBLGenEntity to use for the row
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Get the cell value for the specified column
        /// </summary>
        public override object GetCellValue(Divelements.SandGrid.GridColumn column)
        {
            if (column is GridColumn<ServiceStatusGridRow> stdColumn)
            {
                return stdColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
