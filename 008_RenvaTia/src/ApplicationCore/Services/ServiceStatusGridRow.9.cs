using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Divelements.SandGrid;

namespace RenvaTia.ApplicationCore.Services
{
    public class ServiceStatusGridRow : EntityGridRowBase
    {
        /// <summary>
        /// Gets  the ServiceStatus Entity.
        /// </summary>
        public ServiceStatusEntity ServiceStatus { get; set; }

        /// <summary>
        /// The position of the row
        /// </summary>
        public int Position { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity serviceStatusEntity, int position)
        {
            if (serviceStatusEntity == null)
            {
                throw new ArgumentNullException("serviceStatusEntity");
            }

            this.ServiceStatus = serviceStatusEntity;
            this.Position = position;
        }

        /// <summary>
        /// Get the entity for the row
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return ServiceStatus; }
        }

        /// <summary>
        /// Get the value for a given column for the row
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            EntityValueColumn<ServiceStatusGridRow> serviceGridColumn = column as EntityValueColumn<ServiceStatusGridRow>;
            if (serviceGridColumn != null)
            {
                return serviceGridColumn.GetValue(this);
            }
            else
            {
                return base.GetCellValue(column);
            }
        }
    }
}
