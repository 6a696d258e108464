/*
 * Builds the column set for a grid of print results: print date, the order printed, the template
 * used, computer, printer, paper source, copy count and a view link. Each column reads a
 * PrintResult field, and a fresh collection is built on every call.
 */
using System.Windows.Forms;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Templates;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Factory for generating column definitions for print results.
    /// </summary>
    public static class PrintResultColumnDefinitions
    {
        /// <summary>
        /// Creates the column definitions.
        /// </summary>
        public static GridColumnCollection CreatePrintResultColumns()
        {
            GridColumnCollection columns = new GridColumnCollection();

            // Print dates use descriptive formatting. The extra argument is a date parsed by
            // DateTimeUtility and converted to universal time.
            columns.Add(new GridColumn2("", true, new GridDateDisplayType { UseDescriptiveDates = true }, "",
                DateTimeUtility.ParseDate("").ToUniversalTime(),
                PrintResultFields.PrintDate));

            // ContextObjectID is displayed as an order entity with store as its parent type, and
            // the column sorts by the raw ID, not the displayed text.
            columns.Add(new GridColumn2("", true, new GridEntityDisplayType(),
                "", new GridEntityDisplayInfo(EntityType.OrderEntity, EntityType.StoreEntity, ""),
                new FieldValueProvider(PrintResultFields.ContextObjectID),
                new FieldSortProvider(PrintResultFields.ContextObjectID)));

            // The template column omits the type prefix and uses template folder as the parent
            // type. Like the order column, it sorts by the raw TemplateID.
            columns.Add(new GridColumn2("", true,
                new GridEntityDisplayType { IncludeTypePrefix = false },
                "", new GridEntityDisplayInfo(EntityType.TemplateEntity, EntityType.TemplateFolderEntity, ""),
                new FieldValueProvider(PrintResultFields.TemplateID),
                new FieldSortProvider(PrintResultFields.TemplateID)));

            // This constructor takes no boolean flag and pairs the result's ComputerID with
            // ComputerFields.Name.
            columns.Add(new GridColumn2("", new GridComputerDisplayType(), "", "",
                PrintResultFields.ComputerID, ComputerFields.Name));

            columns.Add(new GridColumn2("", true, new GridTextDisplayType(), "", "",
                PrintResultFields.PrinterName));

            columns.Add(new GridColumn2("", true, new GridTextDisplayType(), "", "",
                PrintResultFields.PaperSourceName));

            // Copies and the view link get narrow default widths of 50 and 31.
            columns.Add(new GridColumn2("", true, new GridTextDisplayType(), "", "",
                PrintResultFields.Copies) { DefaultWidth = 50 });

            columns.Add(new GridColumn2("", true, new GridActionDisplayType("", GridLinkAction.View), "", "",
                 PrintResultFields.PrintResultID) { DefaultWidth = 31 });

            return columns;
        }
    }
}
