/*
 * Saves two postal shipments that share a packaging type but differ in the hazardous-material
 * flag. It then filters on packaging, that flag and a lower bound on the key, and checks that the
 * one match kept its other option values, each with its property's type.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The postal shipment's fields typed as the postal carriers use them, against PostgreSQL on 127.0.0.1.</summary>
    public class PostalShipmentFieldsTests
    {
        [Fact]
        public void APostalShipmentIsFoundByItsPackagingAndKeepsItsOptions()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Earlier runs used smaller ticks, so ShipmentID >= id drops their rows; the id + 1
            // row is then dropped only by its HazMat value.
            long id = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(Filled(new PostalShipmentEntity { ShipmentID = id, PackagingType = 3, Confirmation = 2, HazMat = true, NonStandard = false, InsuranceValue = 12.5m, DimsWeight = 1.25, DimsProfileID = 7 }));
                adapter.SaveEntity(Filled(new PostalShipmentEntity { ShipmentID = id + 1, PackagingType = 3, HazMat = false }));

                EntityCollection<PostalShipmentEntity> found = new EntityCollection<PostalShipmentEntity>();
                adapter.FetchEntityCollection(found, new RelationPredicateBucket(PostalShipmentFields.PackagingType == 3 & PostalShipmentFields.HazMat == true & PostalShipmentFields.ShipmentID >= id));
                PostalShipmentEntity postal = Assert.Single(found);
                // Object arrays compare element by element with Equals, so each literal has to
                // match its property's type: 12.5m as a decimal and 7L as a long.
                Assert.Equal(new object[] { 2, false, 12.5m, 1.25, 7L }, new object[] { postal.Confirmation, postal.NonStandard, postal.InsuranceValue, postal.DimsWeight, postal.DimsProfileID });
            }
        }
    }
}
