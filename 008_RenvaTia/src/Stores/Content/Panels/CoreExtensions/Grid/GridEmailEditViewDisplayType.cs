using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;

namespace RenvaTia.Stores.Content.Panels.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the link that opens an outbound email: View for a sent email, else Edit (the panel views or edits by the same rule)
    /// </summary>
    public class GridEmailEditViewDisplayType : GridActionDisplayType
    {
        /// <summary>
        /// An Edit link
        /// </summary>
        public GridEmailEditViewDisplayType()
            : base(value => (value as EmailOutboundEntity)?.SendStatus == (int) EmailOutboundStatus.Sent ? "View" : "Edit", GridLinkAction.Edit)
        {
        }

        /// <summary>
        /// The email itself
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            return entity;
        }
    }
}
