using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Represents a row in the services dashboard grid
    /// </summary>
    public class ServiceStatusGridRow : EntityGridRow
    {
        private ServiceStatusEntity serviceStatusEntity;
        private int rowIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatusEntity, int rowIndex)
        {
            if (serviceStatusEntity == null)
            {
                throw new ArgumentNullException(nameof(serviceStatusEntity));
            }

            this.serviceStatusEntity = serviceStatusEntity;
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// Service status that this row represents
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get
            {
                return serviceStatusEntity;
            }
            set
            {
                serviceStatusEntity =  value;
            }
        }

        /// <summary>
        /// Index of the row
        /// </summary>
        public int RowIndex
        {
            get
            {
                return rowIndex;
            }
        }

        /// <summary>
        /// Get the underlying entity the row represents
        /// </summary>
        public override EntityBase2 GetEntity
        {
            get
            {
                return serviceStatusEntity;
            }
        }

        /// <summary>
        /// Get the cell value for the specified column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            var myColumn = column as EntityGridColumn<ServiceStatusGridRow>;

            if (myColumn != null)
            {
                return myColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
