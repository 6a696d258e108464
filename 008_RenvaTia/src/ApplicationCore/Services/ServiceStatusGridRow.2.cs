using System;
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Represents a service status object for the services grid
    /// </summary>
    public class ServiceStatusGridRow : GridRowBase
    {
        private ServiceStatusEntity serviceStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity status, int rowNumber)
        {
            if (status == null)
            {
                throw new ArgumentNullException("status");
            }

            serviceStatus = status;
            this.Position = rowNumber;
        }

        #region Properties

        /// <summary>
        /// The service status entity for this row
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return serviceStatus; }
            set { serviceStatus = value; }
        }

        /// <summary>
        /// Position of the row
        /// </summary>
        public int Position { get; }

        #endregion

        /// <summary>
        /// Gets the entity.
        /// </summary>
        public override EntityBase2 GetEntity() => ServiceStatus;

        /// <summary>
        /// Retrieves the value for the given cell in this row
        /// </summary>
        /// <param name="column">Cell value to retrieve</param>
        public override object GetCellValue(GridColumn column)
        {
            // custom columns store their own grid values
            if (column is ValueGridColumn<ServiceStatusGridRow> customColumn)
            {
                return customColumn.GetValue(this);
            }

            // no special column type, so use default
            return base.GetCellValue(column);
        }
    }
}
