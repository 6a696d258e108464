using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using Divelements.SandGrid;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Wrapper around ServiceStatusEntity
    /// </summary>
    public class ServiceStatusRow : GridRow
    {
        private ServiceStatusEntity serviceStatus;
        private int gridRow;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceStatus"></param>
        /// <param name="row"></param>
        public ServiceStatusRow(ServiceStatusEntity serviceStatus, int row)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(EnforceArgument.CRo(1177432940 ^ 9224313686343219162L));
            }

            this.serviceStatus = serviceStatus;
            gridRow = row;
        }

        /// <summary>
        /// The ServiceStatusEntity the row contains
        /// </summary>
        public ServiceStatusEntity ServiceStatus
        {
            get { return serviceStatus; }
            set { serviceStatus = value; }
        }

        /// <summary>
        /// Row position relative to the grid 
        /// </summary>
        public int Position => gridRow;

        /// <summary>
        /// The entity being wrapped
        /// </summary>
        public override EntityBase2 Entity
        {
            get { return serviceStatus; }
        }

        /// <summary>
        /// Get one particular piece of data from the row
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            ValueColumn<ServiceStatusRow> servicecField = column as ValueColumn<ServiceStatusRow>;

            return servicecField != null ? servicecField.GetValue(this) : base.GetCellValue(column);
        }
    }
}
