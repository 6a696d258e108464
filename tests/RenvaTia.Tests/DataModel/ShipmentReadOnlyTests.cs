/*
 * Builds a shipment in memory, with no database, and checks its read-only copy. The copy has
 * trimmed address values in its person views, a status derived from the flags, and a carrier
 * sub-entity that points back to the copy. Its values are frozen when the copy is made.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Xunit;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A shipment's read-only copy: its addresses, status and carrier sub-entity.</summary>
    public class ShipmentReadOnlyTests
    {
        [Fact]
        public void ReadOnlyCopyCarriesAddressesStatusAndCarrierEntity()
        {
            ShipmentEntity shipment = new ShipmentEntity(5)
            {
                ShipStreet1 = " 1 Main St ", ShipCity = "Springfield", OriginCity = "Shelbyville", Processed = true
            };
            shipment.Other = new OtherShipmentEntity { Carrier = "Local courier", Shipment = shipment };

            IShipmentEntity copy = shipment.AsReadOnly();

            // The padded street comes back trimmed through the copy's ShipPerson.
            Assert.Equal("1 Main St", copy.ShipPerson.Street1);
            Assert.Equal("Springfield", copy.ShipPerson.City);
            Assert.Equal("Shelbyville", copy.OriginPerson.City);
            Assert.Equal(ShipmentStatus.Processed, copy.Status);
            Assert.Equal("Local courier", copy.Other.Carrier);
            // The sub-entity's back reference points to the copy itself, not to the editable
            // shipment.
            Assert.Same(copy, copy.Other.Shipment);

            // Voiding after the copy changes the live status, while the copy keeps the Processed
            // status it had when taken.
            shipment.Voided = true;
            Assert.Equal(ShipmentStatus.Voided, shipment.Status);
            Assert.Equal(ShipmentStatus.Processed, copy.Status);
        }
    }
}
