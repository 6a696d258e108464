using System;
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Class to hold values to display of a service status
    /// </summary>
    public class ServiceStatusGridRow : GridRowBase
    {
        private ServiceStatusEntity serviceStatus;
        private readonly int position;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusGridRow(ServiceStatusEntity service, int index)
        {

            if ((service == null))
            {
                throw new ArgumentNullException(q.b(string.Empty, 14));
            }

            serviceStatus = service;
            position = index;
        }

        /// <summary>
        /// Service status represented in the row
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return serviceStatus;
        }

        /// <summary>
        /// Set the service status represented in the row
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity service)
        {
            serviceStatus = service;
        }

        /// <summary>
        /// Position of the row
        /// </summary>
        public int GetPosition()
        {
            return position;
        }

        /// <summary>
        /// Entity represented in the row
        /// </summary>
        public override EntityBase2 GetEntity() { return serviceStatus; }

        /// <summary>
        /// Get the value to display
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            ColumnValueSource<ServiceStatusGridRow> definition = column as ColumnValueSource<ServiceStatusGridRow>;
            if (definition != null)
            {
                return definition.mim(this);
            }

            return base.GetCellValue(column);
        }
    }
}
