using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Grid row for a ServiceStatusEntity
    /// </summary>
    public class ServiceStatusRow : GridRowBase
    {
        ServiceStatusEntity serviceStatusEntity;
        int rowNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceStatusRow(ServiceStatusEntity serviceStatusEntity, int rowNumber)
        {
            MethodConditions.EnsureArgumentIsNotNull(serviceStatusEntity, nameof(serviceStatusEntity));

            this.serviceStatusEntity = serviceStatusEntity;
            this.rowNumber = rowNumber;
        }

        /// <summary>
        /// Gets the service status entity of the row
        /// </summary>
        public ServiceStatusEntity GetServiceStatus()
        {
            return serviceStatusEntity;
        }

        /// <summary>
        /// Sets the service status entity of the row
        /// </summary>
        public void SetServiceStatus(ServiceStatusEntity value)
        {
            serviceStatusEntity = value;
        }

        /// <summary>
        /// The row number to be displayed in the grid
        /// </summary>
        public int GetIndex()
        {
            return rowNumber;
        }

        /// <summary>
        /// Returns an Entity to be used in RenvaTia message passing
        /// </summary>
        public override EntityBase2 GetEntity()
        {
            return serviceStatusEntity;
        }

        /// <summary>
        /// Returns the value to be displayed for each row in the grid
        /// NOTE: The value must be handled in the GetCellValue in the ValueGetterColumn class, if not handled, this base class's GetCellValue is called below
        /// </summary>
        public override object GetCellValue(Divelements.SandGrid.GridColumn column)
        {
            ValueGetterColumn<ServiceStatusRow> gridExtendedColumn = column as ValueGetterColumn<ServiceStatusRow>;

            if (gridExtendedColumn != null)
            {
                return gridExtendedColumn.GetCellValue(this);
            }

            return base.GetCellValue(column);
        }
    }
}
