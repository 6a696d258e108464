/*
 * Builds the default set of columns for the shipment grid, one GridColumn2 per column, in the
 * order they appear in the collection. Each column combines a display type, a value of the
 * column's type, and either a bare entity field or an explicit value provider with an optional
 * sort provider. Columns whose data lives on the order set EntityTransform so the shipment row is
 * swapped for its order before the value is read. The status column ranks rows through an inline
 * sort function, and the shipment number column sorts through GetShipmentDetailValue.
 */
using Selteza.Shared.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.CoreExtensions.Grid;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Stores;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Static class for getting the default shipment grid column definitions
    /// </summary>
    public static class ColumnDefinitions
    {
        /// <summary>
        /// Returns a newly built collection on every call, so each caller gets its own column
        /// objects. Every transform and sort function here casts the row entity to ShipmentEntity,
        /// so rows of any other entity type throw InvalidCastException when those functions run.
        /// </summary>
        public static GridColumnCollection BuildDefaultColumns()
        {
            // The order-level rollup columns wrap GridTextDisplayType in GridRollupDecorator keyed
            // on OrderFields.RollupItemCount, while the state column reads the whole entity
            // through FuncValueProvider but sorts on ShipStateProvCode alone.
            return new GridColumnCollection
            {
                new GridColumn2("", true, new ShipmentStatusDisplayType(),"", new ShipmentEntity { Processed = true }, new FieldValueProvider(ShipmentFields.ShipmentID), new GridColumnSortProvider(entity =>
                {
                    // The cast throws if the status column is ever given a non-shipment entity.
                    ShipmentEntity shipment = (ShipmentEntity) entity;

                    // With no active processing host the null-conditional yields null and the
                    // coalesce turns it into false, so sorting falls through to the processed and
                    // voided flags instead of failing.
                    if (ShipmentProcessingForm.GetActiveHost()?.HasMissingItems(shipment.ShipmentID) ?? false)
                    {
                        // Rank 3 is checked first, so a shipment with missing items outranks every
                        // other state even if it is unprocessed. For example, an unprocessed
                        // shipment with missing items gets 3, not 2.
                        return 3;
                    }

                    // Reached only when the host reports no missing items or there is no host.
                    if (!shipment.Processed)
                    {
                        // Rank 2 covers every unprocessed shipment, whether or not it is voided.
                        return 2;
                    }

                    // Past the previous return the shipment is known to be processed, so this
                    // branch separates processed shipments that are not voided (rank 1) from
                    // voided ones.
                    if (shipment.Processed && !shipment.Voided)
                    {
                        return 1;
                    }

                    // Only a processed, voided shipment reaches this point. The full ascending
                    // order is therefore voided 0, processed 1, unprocessed 2, missing items 3.
                    return 0;
                })) { DefaultWidth = 24 },
                new GridColumn2("", true, new GridOrderNumberDisplayType(), "", GridOrderNumberDisplayType.SampleData(StoreTypeCode.Amazon, ""), OrderFields.OrderNumberComplete, OrderFields.OrderNumber) { DefaultWidth = 54, EntityTransform = e=> ((ShipmentEntity)e).Order },
                new GridColumn2("", true, new ShipmentNumberDisplayType(), "", "", new FieldValueProvider(ShipmentFields.ShipmentID), new GridColumnSortProvider(GetShipmentDetailValue)) { DefaultWidth = 40 },
                new GridColumn2("", true, new GridTextDisplayType()
                    .Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)), "", "", OrderFields.RollupItemName) { DefaultWidth = 72, EntityTransform=e=> ((ShipmentEntity)e).Order },
                new GridColumn2("", true, new GridEnumDisplayType<ShipmentTypeCode>(EnumSortMethod.Value), "",ShipmentTypeCode.None, new FieldValueProvider(ShipmentFields.ShipmentType), new GridColumnSortProvider(shipment => ShipmentTypeManager.GetSortOrder((ShipmentTypeCode)((ShipmentEntity)shipment).ShipmentType))){ DefaultWidth = 46},
                new GridColumn2("", true, new ShipmentCarrierAccountDisplayType(),"", "", ShipmentFields.CarrierAccount),
                new GridColumn2("", false, new GridBooleanDisplayType { TrueText="",FalseText=""},"", "", ShipmentFields.ReturnShipment),
                new GridColumn2("", false, new GridEnumDisplayType<ShipSenseStatus>(EnumSortMethod.Value), "", ShipSenseStatus.Applied, ShipmentFields.ShipSenseStatus),
                new GridColumn2("",new GridTextDisplayType()
                    .Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)),"", "", OrderFields.RollupItemCode) { EntityTransform=e=> ((ShipmentEntity)e).Order },
                new GridColumn2("",new GridTextDisplayType()
                    .Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)),"", "", OrderFields.RollupItemSKU) { EntityTransform=e=> ((ShipmentEntity)e).Order },
                new GridColumn2("",new GridTextDisplayType()
                    .Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)),"", "", OrderFields.RollupItemLocation) { EntityTransform=e=> ((ShipmentEntity)e).Order },
                new GridColumn2("",new GridTextDisplayType()
                    .Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)),"", "", OrderFields.RollupItemQuantity) { EntityTransform=e=> ((ShipmentEntity)e).Order },
                new GridColumn2("", false, new GridTextDisplayType(),"", "", OrderFields.RequestedShipping) { EntityTransform=e=> ((ShipmentEntity)e).Order },

                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipFirstName),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipMiddleName),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipLastName),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipCompany),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipStreet1),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipStreet2),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipStreet3),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipCity),
                new GridColumn2("", new GridStateDisplayType(""),"", "", new FuncValueProvider(e => e), new GridColumnSortProvider(ShipmentFields.ShipStateProvCode)),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipPostalCode),
                new GridColumn2("", new GridCountryDisplayType(),"", "", ShipmentFields.ShipCountryCode),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipPhone),
                new GridColumn2("", new GridTextDisplayType(),"", "", ShipmentFields.ShipEmail),

                new GridColumn2("", new GridEnumDisplayType<AddressCheckState>(EnumSortMethod.Description), "", AddressCheckState.GoodAddress, ShipmentFields.ShipAddressValidationStatus){DefaultWidth=100},
                new GridColumn2("", new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), "", YesNoUnknown.Yes, ShipmentFields.ShipResidentialStatus){DefaultWidth=100},
                new GridColumn2("", new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), "", YesNoUnknown.Yes, ShipmentFields.ShipPOBox){DefaultWidth=72},
                new GridColumn2("", new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), "", YesNoUnknown.Yes, ShipmentFields.ShipUSTerritory){DefaultWidth=145},
                new GridColumn2("", new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), "", YesNoUnknown.Yes, ShipmentFields.ShipMilitaryAddress){DefaultWidth=115},

                new GridColumn2("", false, new GridEnumDisplayType<ThermalLanguage>(EnumSortMethod.Description), "", ThermalLanguage.None, ShipmentFields.RequestedLabelFormat){DefaultWidth=60},
                new GridColumn2("", false, new GridActualLabelFormatDisplayType(), "",ThermalLanguage.None, ShipmentFields.ActualLabelFormat){DefaultWidth=60},
                new GridColumn2("",new GridEnumDisplayType<TrackingStatus>(EnumSortMethod.Description), "",TrackingStatus.Delivered, ShipmentFields.TrackingStatus){DefaultWidth=100},
            };
        }

        /// <summary>
        /// Get the order of the given shipment
        /// </summary>
        public static EntityBase2 GetShipmentOrder(EntityBase2 entity)
        {
            // Casts to ShipmentEntity, so a non-shipment entity throws, and returns the shipment's
            // Order property as the base entity type. It does the same job as the inline
            // EntityTransform lambdas on the order columns.
            return ((ShipmentEntity)entity).Order;
        }

        /// <summary>
        /// Get the sort value for the shipment number column
        /// </summary>
        public static object GetShipmentDetailValue(EntityBase2 entity)
        {
            // The shipment number column reads ShipmentID through its value provider, but sorting
            // goes through this method, so rows are ordered by the number produced for display
            // rather than by the raw identifier.
            return ShipmentTypeManager2.GetNumberForDisplay((ShipmentEntity)entity);
        }
    }
}
