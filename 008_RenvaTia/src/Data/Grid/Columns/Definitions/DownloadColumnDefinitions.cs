/*
 * Builds the nine grid columns shown for download records, in the order they are listed. Each
 * column takes its header text from EnumDescriptions.GetDescription, a display type that controls
 * rendering, a typed example value and the DownloadFields field it binds to. The store and
 * computer columns also receive a second field from StoreFields or ComputerFields next to the
 * download's own ID field. Date examples are produced by parsing a description string through
 * DateTimeUtility.ParseDate and converting it to UTC.
 */
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using System;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Download column definitions
    /// </summary>
    public static class DownloadColumnDefinitions
    {
        /// <summary>
        /// Create the column defintions
        /// </summary>
        public static GridColumnCollection CreateColumns()
        {
            // The two enum columns, Result and InitiatedBy, sort by EnumSortMethod.Value. Their
            // examples are enum members, Succeeded and UserInitiated. Ended omits the boolean
            // argument and sets ShowDate to false, unlike Started. The duration example is
            // TimeSpan.FromSeconds(65), which is one minute five seconds. Total and New both use
            // 14 and a width of 60. The store example is a DisplayData carrying described text and
            // a StoreIcons image. The computer column uses the Default format description for both
            // of its string arguments.
            return new GridColumnCollection ()
            {
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Result), true, new GridEnumDisplayType<DownloadStatus>(DisplayTypes.EnumSortMethod.Value), EnumDescriptions.GetDescription(GridColumnDefinitionID.Result), DownloadStatus.Succeeded, DownloadFields.Result)
                {
                    // DefaultWidth is set in an object initializer, so it is assigned after the
                    // GridColumn2 constructor finishes. This overrides any width that the
                    // constructor chose.
                    DefaultWidth=95
                },
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Started), true,
                    new GridDateDisplayType { UseDescriptiveDates = true }, EnumDescriptions.GetDescription(GridColumnFormatType.Duration),
                    DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.StartedSampleValue)).ToUniversalTime(), DownloadFields.Started),

                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Ended),
                    new GridDateDisplayType { ShowDate = false }, EnumDescriptions.GetDescription(GridColumnFormatType.Duration),
                    DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.EndedSampleValue)).ToUniversalTime(), DownloadFields.Ended),

                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Duration), true, new GridDurationDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Duration), TimeSpan.FromSeconds(65), DownloadFields.Duration),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Total), true, new GridTextDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Total), 14, DownloadFields.QuantityTotal)
                {
                    DefaultWidth=60
                },
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.New), true, new GridTextDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.New), 14, DownloadFields.QuantityNew)
                {
                    DefaultWidth=60
                },
                new GridColumn2(EnumDescriptions.GetDescription(RenvaTia.Data.Grid.Columns.GridColumnDefinitionID.Store), true,
                    new GridStoreDisplayType(RenvaTia.Data.Grid.Columns.DisplayTypes.StoreProperty.StoreName),
                    EnumDescriptions.GetDescription(RenvaTia.Data.Grid.Columns.GridColumnDefinitionID.Store),
                    new GridStoreDisplayType.DisplayData() { StoreText = EnumDescriptions.GetDescription(GridColumnDefinitionID.StoreSampleValue), StoreIcon = StoreIcons.magento }, DownloadFields.StoreID, StoreFields.StoreName),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Computer), true, new GridComputerDisplayType(),
                    EnumDescriptions.GetDescription(GridColumnFormatType.Default), EnumDescriptions.GetDescription(GridColumnFormatType.Default), DownloadFields.ComputerID, ComputerFields.Name),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.InitiatedBy), new GridEnumDisplayType<ActionInitiator>(DisplayTypes.EnumSortMethod.Value), EnumDescriptions.GetDescription(GridColumnDefinitionID.InitiatedBy), ActionInitiator.UserInitiated, DownloadFields.InitiatedBy),
            };
        }
    }
}
