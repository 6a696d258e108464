/*
 * Checks an address view over a shipment's fields with the "Origin" prefix. It reads the origin ID
 * and the fax, and it builds the name from the first and last names when the middle name is empty.
 * Its adjusted country code follows the state field live: with country US and state "pr" it gives
 * "PR", and after the state changes to "MO" it gives "US".
 */
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Business;
using Xunit;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The address adapter over a shipment's ship-from fields, as the postal web tools request reads it.</summary>
    public class AddressAdapterTests
    {
        [Fact]
        public void AShipFromAddressReadsItsOriginFaxNameAndTerritory()
        {
            ShipmentEntity shipment = new ShipmentEntity { OriginOriginID = 3, OriginFirstName = "Ana", OriginMiddleName = "", OriginLastName = "Ruiz", OriginFax = "555-0100", OriginCountryCode = "US", OriginStateProvCode = "pr" };
            AddressEntity from = new AddressEntity(shipment, "Origin");

            Assert.Equal(3L, from.OriginID);
            Assert.Equal("555-0100", from.Fax);
            Assert.Equal("Ana Ruiz", from.Name);
            Assert.Equal("", from.Title);
            Assert.Equal("PR", from.AdjustedCountryCode);

            // The state is changed on the shipment after the view was built, which shows the view
            // reads the fields on every access.
            shipment.OriginStateProvCode = "MO";
            Assert.Equal("US", from.AdjustedCountryCode);
        }
    }
}
