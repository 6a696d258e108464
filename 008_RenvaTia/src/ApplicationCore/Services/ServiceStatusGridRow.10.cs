using System;
using RenvaTia.Data.Grid;
using Divelements.SandGrid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Data for the data grid
    /// </summary>
    public class ServiceStatusGridRow : EntityGridRowData
    {
        // The service status entity
        ServiceStatusEntity serviceStatus;

        // The row index
        int rowIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int rowIndex)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException("serviceStatus");
            }

            this.serviceStatus = serviceStatus;
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// Get/set the service status entity
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return this.serviceStatus; }
            set { this.serviceStatus = value; }
        }

        /// <summary>
        /// Get the row index
        /// </summary>
        public int RowIndex
        {
            get { return this.rowIndex; }
        }

        /// <summary>
        /// Get the row entity
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return serviceStatus; }
        }

        /// <summary>
        /// Get the cell value for the specified column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            // See if its one of our implementers
            EntityGridColumnValueProvider<ServiceStatusGridRow> columnHandler = column as EntityGridColumnValueProvider<ServiceStatusGridRow>;
            if (columnHandler != null)
            {
                return columnHandler.GetValue(this);
            }

            // Not ours - bubble it up
            return base.GetCellValue(column);
        }
    }
}
