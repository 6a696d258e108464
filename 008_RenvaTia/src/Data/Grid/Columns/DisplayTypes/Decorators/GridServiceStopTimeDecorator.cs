using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators
{
    /// <summary>
    /// Shows no stop time for a service started again since it last stopped
    /// </summary>
    public class GridServiceStopTimeDecorator : GridColumnDecorator
    {
        /// <summary>
        /// The cell as is, or empty when the service's last start is after its last stop
        /// </summary>
        public override FormattedCell Decorate(EntityBase2 entity, object value, FormattedCell cell)
        {
            ServiceStatusEntity serviceStatus = entity as ServiceStatusEntity;

            if (serviceStatus?.LastStartDateTime != null && serviceStatus.LastStopDateTime != null &&
                serviceStatus.LastStartDateTime > serviceStatus.LastStopDateTime)
            {
                return new FormattedCell(string.Empty, cell.ForeColor, null);
            }

            return cell;
        }
    }
}
