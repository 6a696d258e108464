using System;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// A row in the service status grid
    /// </summary>
    public class ServiceStatusGridRow : GridRowBase
    {
        private ServiceStatusEntity entity;
        private int index;

        /// <summary>
        /// Construct a new row
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity entity, int index)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            this.entity = entity;
            this.index = index;
        }

        /// <summary>
        /// Access the data
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return entity; }
            set { this.entity = value; }
        }

        /// <summary>
        /// The position of the row
        /// </summary>
        public int Index => index;

        /// <summary>
        /// The core entity
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return entity; }
        }

        /// <summary>
        /// Get the cell value for the given grid column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            ColumnValueProvider<ServiceStatusGridRow> serviceStatus = column as ColumnValueProvider<ServiceStatusGridRow>;
            if (serviceStatus != null)
            {
                return serviceStatus.ValueProvider(this);
            }

            return base.GetCellValue(column);
        }
    }
}
