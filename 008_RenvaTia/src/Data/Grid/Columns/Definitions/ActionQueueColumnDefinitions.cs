/*
 * Builds the grid column set for action queue rows, one GridColumn2 per column in display order.
 * Each header and descriptive string comes from EnumDescriptions.GetDescription on a
 * GridColumnDefinitionID or GridColumnFormatType value, not from literal text. Plain columns bind
 * straight to an ActionQueueFields field. The limited-to, source and entity columns instead pass a
 * separate value provider and sort provider, so what a cell shows and how the column orders rows
 * can come from different places.
 */
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using System;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// ActionQueue column definitions
    /// </summary>
    public static class ActionQueueColumnDefinitions
    {
        /// <summary>
        /// Create the column defintions
        /// </summary>
        public static GridColumnCollection CreateColumns()
        {
            // Each call returns a fresh collection, so callers never share column instances. The
            // limited-to value is computed by casting the row entity to ActionQueueEntity, which
            // throws if a row holds any other entity type. Its sorting uses the
            // InternalComputerLimitedList field. The source column reads TriggerComputerID but
            // sorts through computer Name joined on ComputerID with a right join hint. Both the
            // Action and Entity widths are assigned after construction.
            return new GridColumnCollection ()
            {
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Trigger), true, new GridDateDisplayType { UseDescriptiveDates = true }, EnumDescriptions.GetDescription(GridColumnFormatType.Duration), DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), ActionQueueFields.TriggerDate),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.LimitedTo), true, new GridComputerLimitedListDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.LimitedTo), EnumDescriptions.GetDescription(GridColumnDefinitionID.LimitedTo),
                    new FuncValueProvider(entity => ((ActionQueueEntity) entity).ComputerLimitedList), new GridColumnSortProvider(ActionQueueFields.InternalComputerLimitedList)),

                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Source), new GridComputerDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Source), EnumDescriptions.GetDescription(GridColumnDefinitionID.Source), new FieldValueProvider(ActionQueueFields.TriggerComputerID),
                    new JoinedFieldSortProvider(ComputerFields.Name, ComputerFields.ComputerID, ActionQueueFields.TriggerComputerID, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Right)),

                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Action), true, new GridTextDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Action), EnumDescriptions.GetDescription(GridColumnDefinitionID.Action), ActionQueueFields.ActionName)
                { DefaultWidth=150 },

                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Entity), true, new GridEntityDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Entity),
                    new GridEntityDisplayInfo(6L, EntityType.OrderEntity, EnumDescriptions.GetDescription(GridColumnDefinitionID.Entity)), new FieldValueProvider(ActionQueueFields.EntityID),
                    new FieldSortProvider(ActionQueueFields.EntityID)) { DefaultWidth = 200},
            };
        }
    }
}
