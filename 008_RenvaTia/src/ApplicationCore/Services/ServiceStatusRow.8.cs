using System;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row that displays ServiceStatusEntity information
    /// </summary>
    public class ServiceStatusRow : GridRow
    {
        private ServiceStatusEntity serviceStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatus, int position)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            ServiceStatus = serviceStatus;
            Position = position;
        }

        /// <summary>
        /// The service status entity displayed by the row
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return serviceStatus; }
            set { serviceStatus = value; }
        }

        /// <summary>
        /// The position of the row in the status list
        /// </summary>
        public int Position
        {
            get;
        }

        /// <summary>
        /// Gets the entity for the given row
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return serviceStatus; }
        }

        /// <summary>
        /// Gets the value to display for the given column;
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            if (column is GridObjectColumn<ServiceStatusRow> serviceColumn)
            {
                return serviceColumn.GetValueFromReference(this);
            }

            return base.GetCellValue(column);
        }
    }
}
