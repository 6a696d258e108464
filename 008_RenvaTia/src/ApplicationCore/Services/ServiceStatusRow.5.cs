using System;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Divelements.SandGrid;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row for a ServiceStatus entity
    /// </summary>
    public class ServiceStatusRow : EntityGridRow
    {
        private ServiceStatusEntity serviceStatus;
        private int rowIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatusEntity, int rowIndex)
            {
                if (serviceStatusEntity == null)
                {
                    throw new ArgumentNullException("serviceStatusEntity");
                }

                serviceStatus = serviceStatusEntity;
                this.rowIndex = rowIndex;
            }
        /// <summary>
        /// The ServiceStatus entity for the row
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return serviceStatus; }
            set { serviceStatus = value; }
        }

        /// <summary>
        /// The index of the row
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
        }

        /// <summary>
        /// The ServiceStatus entity the row represents
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Retrieve the value for the given column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            EntityValueColumn<ServiceStatusRow> entityValueColumn = column as EntityValueColumn<ServiceStatusRow>;
            if (entityValueColumn != null)
            {
                return entityValueColumn.GetDisplayedValue(this);
            }
            return base.GetCellValue(column);
        }
    }
}
