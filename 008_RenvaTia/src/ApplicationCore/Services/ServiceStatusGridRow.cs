using System;
using Selteza.Shared;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Grid;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// GridRow that represents a service.
    /// </summary>
    public class ServiceStatusGridRow : GridRowBase
    {
        ServiceStatusEntity svs;
        int row;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity svs, int row)
        {
            if (svs == null)
            {
                throw new ArgumentNullException("status");
            }

            this.svs = svs;
            this.row = row;
        }

        /// <summary>
        /// Get the wrapped service status
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return svs;
        }

        /// <summary>
        /// Set the wrapped service status
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity svs)
        {
            this.svs = svs;
        }

        /// <summary>
        /// Row ordinal
        /// </summary>
        public int GetOrdinal()
        {
            return row;
        }

        /// <summary>
        /// The wrapped entity
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return svs; }
        }

        /// <summary>
        /// Gets the cell value.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        public override object GetCellValue(GridColumn column)
        {
            GridRowColumn<ServiceStatusGridRow> serviceColumn = column as GridRowColumn<ServiceStatusGridRow>;
            if (serviceColumn != null)
            {
                return serviceColumn.GetValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
