using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Represents an item inside the service control dialog list view
    /// </summary>
    public class ServiceStatusRow : EntityGridRow
    {
        private ServiceStatusEntity service;
        private int position;

        public ServiceStatusRow(ServiceStatusEntity service, int position)
        {
            // Ensure a valid initial service object.
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            this.service = service;
            this.position = position;
        }

        /// <summary>
        /// Gets the wrapped service being represented.
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return service;
        }

        /// <summary>
        /// Sets the wrapped service being represented.
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            service = value;
        }

        /// <summary>
        /// Gets the position associated with the row.
        /// </summary>
        public int GetPosition()
        {
            return position;
        }

        /// <summary>
        /// Gets the entity represented by the row.
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            // return the data associated with the row.
            return service;
        }

        /// <summary>
        /// Gets the cell value using the row.
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            EntityColumn<ServiceStatusRow> entityColumn = column as EntityColumn<ServiceStatusRow>;
            if (entityColumn != null)
            {
                return entityColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
