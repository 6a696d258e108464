/*
 * Builds the shipment grid's column set, with each column added in the order it should appear.
 * Each GridColumn2 pairs an identifier with a display type that renders the cell, a header, a
 * sample value of the kind the column shows, and the entity fields it reads or sorts by. Some
 * calls also pass a boolean flag after the identifier. One address-validation helper is created
 * first, and three of its methods become the callbacks of the Address Validation column.
 */
using System;
using RenvaTia.Shipping;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Properties;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Users.Security;
using Selteza.Shared.Enums;
using RenvaTia.Shipping.CoreExtensions.Grid;
using RenvaTia.Users;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Stores.Content.Panels.CoreExtensions.Grid;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.AddressValidation;
using RenvaTia.AddressValidation.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Factory for creating predefined lists of grid columns
    /// </summary>
    public static class GridColumnDefinitions2
    {
        /// <summary>
        /// Create a GridColumnCollection object that represents the template columns for shipments
        /// </summary>
        public static GridColumnCollection CreateShipmentColumns()
        {
            // A single helper instance backs the Address Validation column, so its key lookup,
            // grid validation and validity test all use the same object; it must exist before that
            // column is added because its method groups are bound at construction.
            var helper = new OrderAddressValidationAction("");
            var columns = new GridColumnCollection();

            // Two fields span two tables: the shipment's OrderID links the row to its order, and
            // OrderNumber supplies the text, while the display info marks the cell as a link to
            // the shipment entity through OrderID.
            columns.Add(new GridColumn2(
                "Number",
                new GridEntityDisplayType(),
                "Shipment",
                new GridEntityDisplayInfo(6, EntityType.ShipmentEntity, "OrderID"),
                ShipmentFields.OrderID,
                OrderFields.OrderNumber));

            // The sample here is a whole ShipmentEntity with Processed set, not text, because the
            // status display type renders from an entity; the narrow 24 width suits an icon-sized
            // cell.
            columns.Add(new GridColumn2(
                "Processed",
                true,
                new RenvaTia.Shipping.CoreExtensions.Grid.ShipmentStatusDisplayType(),
                "Shipped",
                new ShipmentEntity() { Processed = true },
                ShipmentFields.Processed) { DefaultWidth = 24 });

            columns.Add(new GridColumn2(
                "Shipment",
                true,
                new RenvaTia.Shipping.CoreExtensions.Grid.ShipmentNumberDisplayType(),
                "Shipment",
                "Shipment",
                ShipmentFields.ShipmentID) { DefaultWidth = 40 });

            columns.Add(new GridColumn2(
                "Type",
                true,
                new GridProviderDisplayType(EnumSortMethod.Value),
                "Type",
                ShipmentTypeCode.None,
                ShipmentFields.ShipmentType));

            columns.Add(new GridColumn2(
                "Account",
                true,
                new RenvaTia.Shipping.CoreExtensions.Grid.ShipmentCarrierAccountDisplayType(),
                "Account",
                "Account",
                ShipmentFields.CarrierAccount));

            // Service is bound to the same ShipmentType field as the Type column; the two columns
            // differ only in their display type.
            columns.Add(new GridColumn2(
                "Service",
                true,
                new RenvaTia.Shipping.CoreExtensions.Grid.ShipmentServiceUsedDisplayType(),
                "Service",
                "Service",
                ShipmentFields.ShipmentType));

            columns.Add(new GridColumn2(
                "Tracking",
                true,
                new GridTextDisplayType(),
                "Tracking",
                "Tracking",
                ShipmentFields.TrackingNumber));

            // The boolean field is shown as words, so true renders as "Return" and false as
            // "Shipment".
            columns.Add(new GridColumn2(
                "Return",
                false,
                new GridBooleanDisplayType() { TrueText = "Return", FalseText = "Shipment" },
                "Return",
                "Return",
                ShipmentFields.ReturnShipment));

            // Insured is bound to ShipmentID rather than an insurance field; its sample entity
            // sets both Insurance and the provider so the display type has a fully insured
            // example.
            columns.Add(new GridColumn2(
                "Insured",
                new ShipmentInsuredDisplayType(),
                "Insured",
                new ShipmentEntity() { Insurance = true, InsuranceProvider = (int)InsuranceProvider.RenvaTia },
                ShipmentFields.ShipmentID));

            // Date columns show descriptive dates with no time part; the sample date is converted
            // to UTC before use.
            columns.Add(new GridColumn2(
                "Ship Date",
                new GridDateDisplayType() { UseDescriptiveDates = true, TimeDisplayFormat = TimeDisplayFormat.None },
                "Ship Date",
                DateTimeUtility.ParseDate("").ToUniversalTime(),
                ShipmentFields.ProcessedDate));

            // The user column reads the user id on the shipment and the Username field on the
            // user; the sample is a name paired with a 16-pixel user icon.
            columns.Add(new GridColumn2(
                "Processed By",
                new GridUserDisplayType(),
                "Processed By",
                new object[] { "RenvaTia", Resources.user_16 },
                ShipmentFields.ProcessedUserID,
                UserFields.Username));

            columns.Add(new GridColumn2(
                "Station",
                new GridComputerDisplayType(),
                "Station",
                "Station",
                ShipmentFields.ProcessedComputerID,
                ComputerFields.Name));

            // This column has an empty identifier and header, and it reads ShipDate, which differs
            // from the ProcessedDate used by Ship Date.
            columns.Add(new GridColumn2(
                "",
                new GridDateDisplayType() { UseDescriptiveDates = true, TimeDisplayFormat = TimeDisplayFormat.None },
                "",
                DateTimeUtility.ParseDate("").ToUniversalTime(),
                ShipmentFields.ShipDate));

            columns.Add(new GridColumn2(
                "Void Date",
                new GridDateDisplayType() { UseDescriptiveDates = true, TimeDisplayFormat = TimeDisplayFormat.None },
                "Void Date",
                DateTimeUtility.ParseDate("").ToUniversalTime(),
                ShipmentFields.VoidedDate));

            // Void columns mirror the processed ones, reading the voided user, computer and date
            // fields instead.
            columns.Add(new GridColumn2(
                "Voided By",
                new GridUserDisplayType(),
                "Voided By",
                new object[] { "RenvaTia", Resources.user_16 },
                ShipmentFields.VoidedUserID,
                UserFields.Username));

            columns.Add(new GridColumn2(
                "Void Station",
                new GridComputerDisplayType(),
                "Void Station",
                "Void Station",
                ShipmentFields.VoidedComputerID,
                ComputerFields.Name));

            // The samples differ in type, a double for weight and a decimal for cost, each
            // matching the value kind its display type formats.
            columns.Add(new GridColumn2(
                "Weight",
                new GridWeightDisplayType(),
                "Weight",
                3.1,
                ShipmentFields.TotalWeight));

            columns.Add(new GridColumn2(
                "Cost",
                new GridMoneyDisplayType(),
                "Cost",
                4.18m,
                ShipmentFields.ShipmentCost));

            // ShipSense status sorts by enum value, whereas the address and tracking enum columns
            // below sort by description.
            columns.Add(new GridColumn2(
                "ShipSense Status",
                false,
                new GridEnumDisplayType<ShipSenseStatus>(EnumSortMethod.Value),
                "ShipSense Status",
                ShipSenseStatus.Applied,
                ShipmentFields.ShipSenseStatus) { DefaultWidth = 120 });

            columns.Add(new GridColumn2(
                "Edit",
                true,
                new GridShipmentEditViewDisplayType(),
                "Edit",
                "Edit",
                ShipmentFields.ShipmentID)
                { DefaultWidth = 31 });

            // The action column is gated per row: a null value always counts as applicable, and
            // any other value is unboxed to long and checked against the ShipmentsVoidDelete
            // permission, so a non-null value that is not a boxed long makes the cast throw.
            columns.Add(new GridColumn2(
                "Void/Delete",
                true,
                new GridActionDisplayType("Void/Delete", GridLinkAction.Delete),
                "Void/Delete",
                "Void/Delete",
                ShipmentFields.ShipmentID)
                {
                    DefaultWidth = 45,
                    ApplicableTest = x => { return x == null || UserSession2.Security.HasPermission(PermissionType.ShipmentsVoidDelete, (long)x); }
                });


            columns.Add(new GridColumn2(
                "Global Address Validation Status",
                new GridEnumDisplayType<AddressCheckState>(EnumSortMethod.Description),
                "Global Address Validation Status",
                AddressCheckState.GoodAddress,
                ShipmentFields.ShipAddressValidationStatus)
            {
                DefaultWidth = 100
            });

            // The value provider returns its input unchanged, so the action display type and the
            // helper callbacks receive the row value as given; sorting uses the suggestion count
            // first and the validation status second.
            columns.Add(new GridColumn2(
                "Address Validation",
                new GridActionDisplayType(helper.GetAddressKey, helper.ValidateFromGrid, helper.IsAddressValid),
                "Address Validation",
                "Address Validation",
                new FuncValueProvider(x => x),
                new GridColumnSortProvider(new EntityField2[] { ShipmentFields.ShipAddressValidationSuggestionCount, ShipmentFields.ShipAddressValidationStatus }))
            {
                DefaultWidth = 120
            });

            // Residential, PO Box, US Territory and Military share one pattern, a YesNoUnknown
            // enum sorted by description with Yes as the sample, and they differ only in field and
            // width.
            columns.Add(new GridColumn2(
                "Residential Status",
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description),
                "Residential Status",
                YesNoUnknown.Yes,
                ShipmentFields.ShipResidentialStatus)
            {
                DefaultWidth = 100
            });

            columns.Add(new GridColumn2(
                "PO Box",
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description),
                "PO Box",
                YesNoUnknown.Yes,
                ShipmentFields.ShipPOBox)
            {
                DefaultWidth = 72
            });

            columns.Add(new GridColumn2(
                "US Territory",
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description),
                "US Territory",
                YesNoUnknown.Yes,
                ShipmentFields.ShipUSTerritory)
            {
                DefaultWidth = 145
            });

            columns.Add(new GridColumn2(
                "Military",
                new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description),
                "Military",
                YesNoUnknown.Yes,
                ShipmentFields.ShipMilitaryAddress)
            {
                DefaultWidth = 115
            });

            // Requested and actual label formats are separate fields; the actual-format column
            // uses its own display type and the shorter header "Format".
            columns.Add(new GridColumn2(
                "Label Format",
                false,
                new GridEnumDisplayType<ThermalLanguage>(EnumSortMethod.Description),
                "Label Format",
                ThermalLanguage.None,
                ShipmentFields.RequestedLabelFormat)
            {
                DefaultWidth = 60
            });

            columns.Add(new GridColumn2(
                "Actual Format",
                false,
                new GridActualLabelFormatDisplayType(),
                "Format",
                ThermalLanguage.None,
                ShipmentFields.ActualLabelFormat)
            {
                DefaultWidth = 60
            });

            // Tracking status sorts by the description of each enum value, with Delivered as the
            // sample.
            columns.Add(new GridColumn2(
                "Tracking Status",
                new GridEnumDisplayType<TrackingStatus>(EnumSortMethod.Description),
                "Tracking Status",
                TrackingStatus.Delivered,
                ShipmentFields.TrackingStatus)
            {
                DefaultWidth = 100
            });

            // A new collection is built on every call, so each caller gets its own column set and
            // changes to one set do not reach another.
            return columns;
        }
    }
}
