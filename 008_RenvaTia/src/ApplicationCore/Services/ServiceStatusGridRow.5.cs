using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid rows for services
    /// </summary>
    public class ServiceStatusGridRow : EntityGridRow
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int index;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int index)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            this.serviceStatus = serviceStatus;
            this.index = index;
        }

        /// <summary>
        /// The service status for the grid row
        /// </summary>
        public ServiceStatusEntity GetServiceStatus() => serviceStatus;

        /// <summary>
        /// Set the service status for the grid row
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            serviceStatus = value;
        }

        /// <summary>
        /// The index given to the row
        /// </summary>
        public int GetIndex() => index;

        /// <summary>
        /// Returns the entity represented by the row
        /// </summary>
        public override SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 GetEntity() => serviceStatus;

        /// <summary>
        /// Get the value for the column.
        /// </summary>
        /// <remarks>
        /// Columns that are defined for this row type supply the value themselves; all others fall back to the
        /// EntityGridRow.GetCellValue.
        /// </remarks>
        public override object GetCellValue(GridColumn column)
        {
            CellValueColumn<ServiceStatusGridRow> definition = column as CellValueColumn<ServiceStatusGridRow>;
            if (definition != null)
            {
                return definition.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
