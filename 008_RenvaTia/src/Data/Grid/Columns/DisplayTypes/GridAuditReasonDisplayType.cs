using RenvaTia.Users.Audit;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the reason of an audit entry (its AuditReasonType), shown by the reason's description
    /// </summary>
    public class GridAuditReasonDisplayType : GridEnumDisplayType<AuditReasonType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridAuditReasonDisplayType()
            : base(EnumSortMethod.Value)
        {
        }
    }
}
