/*
 * Builds the two columns of the audit change grid and returns them in a new GridColumnCollection
 * on every call. The change type column shows an AuditChangeType through an enum display sorted by
 * enum value. The item column both reads and sorts by the EntityID field through explicit value
 * and sort providers.
 */
using Divelements.SandGrid;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Audit.CoreExtensions.Grid;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Class defines sets of grid columns
    /// </summary>
    public static class AuditChangeColumns
    {
        /// <summary>
        /// Columns for the AuditChange grid
        /// </summary>
        public static GridColumnCollection CreateAuditChangeColumns()
        {
            GridColumnCollection set = new GridColumnCollection
            {
                new GridColumn2("ChangeType", true, new GridEnumDisplayType<AuditChangeType>(EnumSortMethod.Value), "Change Type", AuditChangeType.Insert, AuditChangeFields.ChangeType){DefaultWidth = 24},

                new GridColumn2("EntityName", true, new GridEntityDisplayType(), "Item", new GridEntityDisplayInfo(6, (EntityType) 132, "Sample Item"), new FieldValueProvider(AuditChangeFields.EntityID), new FieldSortProvider(AuditChangeFields.EntityID))
                {
                    // Only the item column sizes itself to its contents; the change type column
                    // keeps its fixed default width of 24.
                    AutoSizeMode = ColumnAutoSizeMode.Contents
                }
            };

            return set;
        }
    }
}
