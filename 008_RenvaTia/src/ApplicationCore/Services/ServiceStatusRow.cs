using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row for displaying services statuses
    /// </summary>
    public class ServiceStatusRow : GridRowBase
    {
        private ServiceStatusEntity serviceStatus;
        private int rowIndex;

        /// <summary>
        /// ctor.
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatusEntity, int rowIndex)
        {
            if (serviceStatusEntity == null)
            {
                throw new ArgumentNullException("serviceStatusEntity");
            }

            this.serviceStatus = serviceStatusEntity;
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// The ServiceStatusEntity wrapped by this grid row
        /// </summary>
        public ServiceStatusEntity Entity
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
        /// The index of this row into the data set
        /// </summary>
        public int RowIndex => rowIndex;

        /// <summary>
        /// The entity that backs this row
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Get the value of the specified column
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            ColumnValueAccessor<ServiceStatusRow> auto = column as ColumnValueAccessor<ServiceStatusRow>;
            if (auto != null)
            {
                return auto.ValueProvider(this);
            }

            return base.GetCellValue(column);
        }
    }
}
