/*
 * Builds the default column set for the processed shipments grid, creating a new
 * GridColumnCollection on every call. Each column pairs a display type with one or more
 * ProcessedShipment fields (the carrier account column uses a Shipment field instead), plus a
 * value of the column's own type such as a decimal, enum member or entity. Every text argument
 * comes from ResourceLookup.CreateTimeout with the same empty string and lookupKey. Columns are
 * added in a fixed order, and the collection keeps that order. User and computer columns pass an
 * explicit value provider and a joined sort provider instead of a bare field.
 */
using System.Windows.Forms;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Model;
using RenvaTia.Shipping.CoreExtensions.Grid;
using Selteza.Shared.Utility;
using Selteza.Shared.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.ShipSense;
using Selteza.Shared.Threading;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Column definitions for processed shipments
    /// </summary>
    public static class GridColumnDefinitions
    {
        /// <summary>
        /// Define the columns used for the processed shipments grid
        /// </summary>
        public static GridColumnCollection CreateDefaultColumns()
        {
            GridColumnCollection columns;
            // Every ResourceLookup.CreateTimeout call in this method uses this one key, so
            // changing it changes the text of every column at once.
            int lookupKey = 12;
            // A fresh collection per call means callers never share column instances, so one grid
            // changing a column does not affect another.
            columns = new GridColumnCollection();
            // The order column takes two fields, OrderID and OrderNumberComplete, and its display
            // info targets EntityType.OrderEntity; AllowHyperlink is false, so the entity display
            // type is told not to render the value as a link.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true, new GridEntityDisplayType() { AllowHyperlink = false }, ResourceLookup.CreateTimeout("", lookupKey),
                new GridEntityDisplayInfo(6, EntityType.OrderEntity, ResourceLookup.CreateTimeout("", lookupKey)),
                ProcessedShipmentFields.OrderID,
                ProcessedShipmentFields.OrderNumberComplete));

            // The value passed here is parsed from a resource string and then passed through
            // ToUniversalTime, and this runs on every call to this method. ShowDate is false, so
            // the display type is set to show only the time, in the standard format.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true,
                new GridDateDisplayType
                {
                    ShowDate = false,
                    TimeDisplayFormat = TimeDisplayFormat.Standard,
                }, ResourceLookup.CreateTimeout("", lookupKey),
                DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", lookupKey)).ToUniversalTime(),
                ProcessedShipmentFields.ProcessedDate));

            // The provider column uses EnumSortMethod.Value, which unlike the Description-sorted
            // enum columns below names sorting by the enum's value; ShipmentTypeCode.Endicia is
            // the typed value passed before the field.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true, new GridProviderDisplayType(EnumSortMethod.Value), ResourceLookup.CreateTimeout("", lookupKey), ShipmentTypeCode.Endicia,
                ProcessedShipmentFields.ShipmentType));

            // This is the only column bound to a ShipmentFields member rather than a
            // ProcessedShipmentFields member.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true,
                new ShipmentCarrierAccountDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), ShipmentFields.CarrierAccount));

            // Bound to ProcessedShipmentFields.ShipmentType, the same field as the provider column
            // above, but shown through ShipmentServiceUsedDisplayType.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true,
                new ShipmentServiceUsedDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), ProcessedShipmentFields.ShipmentType));

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", lookupKey), ResourceLookup.CreateTimeout("", lookupKey),
                ProcessedShipmentFields.TrackingNumber));

            // The m suffix makes 4.18 a decimal, matching the money display type.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true, new GridMoneyDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                4.18m, ProcessedShipmentFields.ShipmentCost));

            // The true and false labels are set on the display type itself, so the return column
            // shows resource text instead of a raw boolean.
            columns.Add(
                new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true, new GridBooleanDisplayType
                {
                    TrueText = ResourceLookup.CreateTimeout("", lookupKey),
                    FalseText = ResourceLookup.CreateTimeout("", lookupKey),
                }, ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), ProcessedShipmentFields.ReturnShipment));

            // This call omits the boolean argument, so it uses a different GridColumn2 overload;
            // the ShipmentEntity value sets Insurance to true and InsuranceProvider to the
            // RenvaTia provider cast to int, while the column is bound to ShipmentID.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new ShipmentInsuredDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                new ShipmentEntity() { Insurance = true, InsuranceProvider = (int) InsuranceProvider.RenvaTia }, ProcessedShipmentFields.ShipmentID));

            // The value is read from ProcessedUserID, but the sort provider joins the user table
            // on UserID with JoinHint.Right and sorts on Username, so the order follows names
            // rather than numeric IDs; the object array pairs a resource text with the user_16
            // icon.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridUserDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                new object[] { ResourceLookup.CreateTimeout("", lookupKey), Resources.user_16 },
                new FieldValueProvider(ProcessedShipmentFields.ProcessedUserID),
                new JoinedFieldSortProvider(UserFields.Username, UserFields.UserID, ProcessedShipmentFields.ProcessedUserID, JoinHint.Right)));

            // Same pattern as the processed user column: values come from ProcessedComputerID,
            // while sorting joins the computer table on ComputerID and orders by computer Name.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridComputerDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), new FieldValueProvider(ProcessedShipmentFields.ProcessedComputerID),
                new JoinedFieldSortProvider(ComputerFields.Name, ComputerFields.ComputerID, ProcessedShipmentFields.ProcessedComputerID, JoinHint.Right)));

            // UseDescriptiveDates is set with TimeDisplayFormat.None, so the ship date display
            // type is configured for the date only, with no time.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridDateDisplayType
            {
                UseDescriptiveDates = true,
                TimeDisplayFormat = TimeDisplayFormat.None,
            }, ResourceLookup.CreateTimeout("", lookupKey),
                DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", lookupKey)).ToUniversalTime(),
                ProcessedShipmentFields.ShipDate));

            // Same date setup as the ship date column, applied to VoidedDate.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridDateDisplayType
            {
                UseDescriptiveDates = true,
                TimeDisplayFormat = TimeDisplayFormat.None,
            }, ResourceLookup.CreateTimeout("", lookupKey),
                DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", lookupKey)).ToUniversalTime(),
                ProcessedShipmentFields.VoidedDate));

            // Mirrors the processed user column but reads and joins on VoidedUserID.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridUserDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                new object[] { ResourceLookup.CreateTimeout("", lookupKey), Resources.user_16 },
                new FieldValueProvider(ProcessedShipmentFields.VoidedUserID),
                new JoinedFieldSortProvider(
                    UserFields.Username,
                    UserFields.UserID,
                    ProcessedShipmentFields.VoidedUserID,
                    JoinHint.Right)));

            // Mirrors the processed computer column but reads and joins on VoidedComputerID.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridComputerDisplayType(), ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), new FieldValueProvider(ProcessedShipmentFields.VoidedComputerID),
                new JoinedFieldSortProvider(ComputerFields.Name, ComputerFields.ComputerID, ProcessedShipmentFields.VoidedComputerID, JoinHint.Right)));

            // 3.1 is a double literal here, unlike the decimal used for the cost column.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), new GridWeightDisplayType(), ResourceLookup.CreateTimeout("", lookupKey), 3.1, ProcessedShipmentFields.TotalWeight));

            // The boolean argument is false here, unlike the earlier columns that pass true, and
            // DefaultWidth is set through an object initializer after construction, giving 120.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), false,
                new GridEnumDisplayType<ShipSenseStatus>(EnumSortMethod.Value), ResourceLookup.CreateTimeout("", lookupKey), ShipSenseStatus.Applied,
                ProcessedShipmentFields.ShipSenseStatus)
            {
                DefaultWidth = 120
            });

            // From here the enum columns sort by Description, and each one sets its own
            // DefaultWidth through an initializer.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<AddressCheckState>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey),
                AddressCheckState.GoodAddress,
                ProcessedShipmentFields.ShipAddressValidationStatus)
            {
                DefaultWidth = 100
            });

            // Residential, PO box, US territory and military address columns share the
            // YesNoUnknown type with Yes as the typed value; only the field and DefaultWidth (100,
            // 72, 145, 115) differ.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey), YesNoUnknown.Yes,
                ProcessedShipmentFields.ShipResidentialStatus)
            {
                DefaultWidth = 100
            });

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey), YesNoUnknown.Yes,
                ProcessedShipmentFields.ShipPOBox)
            {
                DefaultWidth = 72
            });

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey), YesNoUnknown.Yes,
                ProcessedShipmentFields.ShipUSTerritory)
            {
                DefaultWidth = 145
            });

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey), YesNoUnknown.Yes,
                ProcessedShipmentFields.ShipMilitaryAddress)
            {
                DefaultWidth = 115
            });

            // The requested and actual label format columns pass false for the flag, use
            // ThermalLanguage.None as the typed value and share a DefaultWidth of 60.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), false, new GridEnumDisplayType<ThermalLanguage>(EnumSortMethod.Description),
                ResourceLookup.CreateTimeout("", lookupKey), ThermalLanguage.None, ProcessedShipmentFields.RequestedLabelFormat)
            {
                DefaultWidth = 60
            });

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), false, new GridEnumDisplayType<ThermalLanguage>(EnumSortMethod.Description),
                ResourceLookup.CreateTimeout("", lookupKey), ThermalLanguage.None, ProcessedShipmentFields.ActualLabelFormat)
            {
                DefaultWidth = 60
            });

            // Same true and false text setup as the return shipment column, bound to Verified.
            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey), true,
                new GridBooleanDisplayType
                {
                    TrueText = ResourceLookup.CreateTimeout("", lookupKey),
                    FalseText = ResourceLookup.CreateTimeout("", lookupKey),
                }, ResourceLookup.CreateTimeout("", lookupKey),
                ResourceLookup.CreateTimeout("", lookupKey), ProcessedShipmentFields.Verified));

            columns.Add(new GridColumn2(ResourceLookup.CreateTimeout("", lookupKey),
                new GridEnumDisplayType<TrackingStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", lookupKey),
                TrackingStatus.Delivered,
                ProcessedShipmentFields.TrackingStatus)
            {
                DefaultWidth = 100
            });

            // The caller receives the columns in exactly the order of the Add calls above.
            return columns;
        }
    }
}
