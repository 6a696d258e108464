using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Class that defines the grid columns for outbound email
    /// </summary>
    public static class EmailOutboundColumns2
    {
        /// <summary>
        /// Creates the column collection
        /// </summary>
        public static GridColumnCollection CreateEmailOutboundColumns() =>
            new GridColumnCollection() 
            { 
                new GridColumn2("", true, new GridEntityDisplayType(), "", new GridEntityDisplayInfo(6, EntityType.EmailOutboundEntity, ""), new FieldValueProvider(EmailOutboundRelationFields.EntityID), new FieldSortProvider(EmailOutboundRelationFields.EntityID)) { DefaultWidth = 150 }
            };
    }
}
