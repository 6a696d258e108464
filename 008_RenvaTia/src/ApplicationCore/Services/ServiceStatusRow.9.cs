using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row for the service status UI
    /// </summary>
    public class ServiceStatusRow : GridRowBase
    {
        /// <summary>
        /// Constructor that takes the service status that makes up the row
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatus, int rowIndex)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException("change");
            }

            this.serviceStatus = serviceStatus;
            this.rowIndex = rowIndex;
        }
        private ServiceStatusEntity serviceStatus;
        private int rowIndex;

        /// <summary>
        /// The service status of this row in the grid
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return this.serviceStatus;
        }

        /// <summary>
        /// Set the service status of this row in the grid
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            this.serviceStatus = value;
        }

        /// <summary>
        /// The index of this row
        /// </summary>
        public int RowIndex()
        {
            return this.rowIndex;
        }

        /// <summary>
        /// The entity that defines this row
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return this.serviceStatus;
        }

        /// <summary>
        /// Gets the cell value.
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            EntityColumn<ServiceStatusRow> textColumn = column as EntityColumn<ServiceStatusRow>;

            if (textColumn != null)
            {
                return textColumn.Format(this);
            }

            // Fallback to the base implementation (which knows how to dynamically fetch columns)
            return base.GetCellValue(column);
        }
    }
}
