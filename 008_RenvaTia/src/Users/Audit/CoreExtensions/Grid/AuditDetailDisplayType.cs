using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users.Audit.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the link that shows the changes an audit entry recorded; none for an entry without any
    /// </summary>
    public class AuditDetailDisplayType : GridActionDisplayType
    {
        /// <summary>
        /// A View link
        /// </summary>
        public AuditDetailDisplayType()
            : base(value => (value as AuditEntity)?.HasEvents == true ? "View" : string.Empty, GridLinkAction.View)
        {
        }

        /// <summary>
        /// The audit entry itself
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            return entity;
        }
    }
}
