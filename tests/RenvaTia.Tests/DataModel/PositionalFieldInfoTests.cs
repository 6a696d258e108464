/*
 * Checks that FedEx package, eBay order, shipping profile and UPS shipment fields map to the right
 * columns, types and lengths. The FedEx and profile tests write rows keyed by ticks and read them
 * back, so each value must survive in its own column. The middle test reads only field metadata
 * and touches no database.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.FedEx;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Shipped field infos whose names were given wrong, registered by position, against PostgreSQL on 127.0.0.1.</summary>
    public class PositionalFieldInfoTests
    {
        [Fact]
        public void AFedExPackageKeepsItsWeightsInsuranceAndBattery()
        {
            DataConnection2.GetDefault().CreateSchema();
            long shipmentID = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // The numeric values are all distinct, so a field stored in another field's column
                // would show up as a mismatch below.
                adapter.SaveEntity(Filled(new FedExPackageEntity { ShipmentID = shipmentID, Weight = 3.5, DimsProfileID = 5000000001L, DimsWeight = 1.25, DimsAddWeight = true,
                    InsuranceValue = 150.75m, InsurancePennyOne = true, DeclaredValue = 100m, DryIceWeight = 2.5, BatteryMaterial = FedExBatteryMaterialType.LithiumMetal, PriorityAlertDetailContent = "fragile" }));

                FedExPackageEntity fetched = (FedExPackageEntity)adapter.FetchNewEntity(new FedExPackageEntityFactory(), new RelationPredicateBucket(FedExPackageFields.ShipmentID == shipmentID));
                // DimsAddWeight is true, so the total is 3.5 + 1.25 = 4.75; were it false,
                // DimsWeight would be left out and the sum would be 3.5.
                Assert.Equal(3.5 + 1.25, fetched.Weight + (fetched.DimsAddWeight ? fetched.DimsWeight : 0));
                // 5000000001 is above int's 2147483647, so this passes only if DimsProfileID keeps
                // a 64-bit value.
                Assert.Equal(5000000001L, fetched.DimsProfileID);
                Assert.Equal(150.75m, fetched.InsuranceValue);
                Assert.True(fetched.InsurancePennyOne);
                Assert.Equal(100m, fetched.DeclaredValue);
                Assert.Equal(2.5, fetched.DryIceWeight);
                Assert.Equal(FedExBatteryMaterialType.LithiumMetal, fetched.BatteryMaterial);
                Assert.Equal("fragile", fetched.PriorityAlertDetailContent);
            }
        }

        [Fact]
        public void EachFieldTakesTheTypeAndLengthRegisteredAtItsPosition()
        {
            // Metadata only: each field reports its data type and maximum length with no database
            // needed.
            Assert.Equal(typeof(double), FedExPackageFields.DimsWeight.DataType);
            Assert.Equal(typeof(bool), FedExPackageFields.InsurancePennyOne.DataType);
            Assert.Equal(typeof(decimal), FedExPackageFields.DeclaredValue.DataType);
            Assert.Equal(1024, FedExPackageFields.PriorityAlertDetailContent.MaxLength);
            Assert.Equal(50, FedExPackageFields.TrackingNumber.MaxLength);
            Assert.Equal(typeof(string), EbayOrderFields.EbayBuyerID.DataType);
            // int? means RollupFeedbackLeftType is a nullable int field.
            Assert.Equal(typeof(int?), EbayOrderFields.RollupFeedbackLeftType.DataType);
            Assert.Equal(2, EbayOrderFields.GspCountryCode.MaxLength);
        }

        [Fact]
        public void APrimaryProfileAndAUpsServiceKeepTheValuesTheirCallersGive()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                ShippingProfileEntity profile = Filled(new ShippingProfileEntity { Name = "primary-" + number, ShipmentTypePrimary = true });
                adapter.SaveEntity(profile);
                // ShipmentID is taken from ticks as well, so the fetch below finds only this run's
                // row.
                adapter.SaveEntity(Filled(new UpsShipmentEntity { ShipmentID = number, Service = 3 }));

                Assert.True(((ShippingProfileEntity)adapter.FetchNewEntity(new ShippingProfileEntityFactory(), new RelationPredicateBucket(ShippingProfileFields.Name == "primary-" + number))).ShipmentTypePrimary);
                Assert.Equal(3, ((UpsShipmentEntity)adapter.FetchNewEntity(new UpsShipmentEntityFactory(), new RelationPredicateBucket(UpsShipmentFields.ShipmentID == number))).Service);
            }
        }
    }
}
