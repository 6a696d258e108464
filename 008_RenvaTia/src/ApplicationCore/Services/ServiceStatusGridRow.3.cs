using System;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row for a service status
    /// </summary>
    public class ServiceStatusGridRow : GridItem
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int rowIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity entity, int rowIndex)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            serviceStatus = entity;
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// Service status shown in the row
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return serviceStatus; }
            set { serviceStatus = value; }
        }

        /// <summary>
        /// Index of the row
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
        }

        /// <summary>
        /// Get the entity of the row
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }
        
        /// <summary>
        /// Get the value for the specified column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            GridColumnDefinition<ServiceStatusGridRow> gridColumn = column as GridColumnDefinition<ServiceStatusGridRow>;
            return (gridColumn != null) ? gridColumn.GetCellValue(this) : base.GetCellValue(column);
        }
    }
}
