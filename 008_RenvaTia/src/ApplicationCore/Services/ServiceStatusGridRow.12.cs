using System;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Divelements.SandGrid;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Row item for a service status row on the grid
    /// </summary>
    public class ServiceStatusGridRow : EntityGridRow
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int position;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceStatusGridRow"/> class.
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatus, int position)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            this.serviceStatus = serviceStatus;
            this.position = position;
        }

        /// <summary>
        /// The ServiceStatus of the current row.
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get
            {
                return serviceStatus;
            }
            set
            {
                serviceStatus = value;
            }
        }

        /// <summary>
        /// The position associated with the row.
        /// </summary>
        public int Position
        {
            get
            {
                return position;
            }
        }
        /// <summary>
        /// Get the database entity that this grid row represents.
        /// </summary>
        public override EntityBase2 Entity
        {
            get
            {
                return serviceStatus;
            }
        }

        /// <summary>
        /// Get the value for the given column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            if (column is ProjectedGridColumn<ServiceStatusGridRow>)
            {
                return ((ProjectedGridColumn<ServiceStatusGridRow>)column).GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
