using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Editing.Rating;
using Autofac;
using Selteza.Shared;
using Stubs.UspsSwsim;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Postal
{
    /// <summary>A DHL Express shipment of an account linked to a USPS account (not connected through DalvaVel), rated as the
    /// shipping screens rate it, against the SWS/IM stand-in.</summary>
    public class DhlExpressStampsRatingTests : SwsimAccountTests
    {
        public DhlExpressStampsRatingTests() : base("dhl-", UspsResellerType.None)
        {
        }

        // The rater the container keys by DHL Express sends such an account's shipment to Stamps as DHL Express, with the
        // linked USPS account: the rate comes back as the service of the shipment's packaging (a box), abroad at the
        // service's farthest zone
        [Fact]
        public void ShipmentOfAUspsLinkedAccount_IsRatedThroughStamps()
        {
            DhlExpressAccountEntity dhl = Filled(new DhlExpressAccountEntity { UspsAccountId = account.UspsAccountID.ToString() });
            DhlExpressAccountManager.SaveAccount(dhl);
            ShipmentType2 dhlExpress = ApplicationContainer.GetContainer().ResolveKeyed<ShipmentType2>(ShipmentTypeCode.DhlExpress);
            ShipmentEntity shipment = DalvaVel.DalvaVelSetup.SavedShipment(ShipmentTypeCode.DhlExpress, 3);
            dhlExpress.ApplyNewShipmentDefaults(shipment);
            shipment.DhlExpress.DhlExpressAccountID = dhl.DhlExpressAccountID;
            shipment.DhlExpress.Service = (int) DhlExpressServiceType.Box;
            shipment.TotalWeight = 3;
            shipment.OriginPostalCode = "63102";
            shipment.ShipCountryCode = "GB";
            shipment.ShipPostalCode = "SW1A 1AA";

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, dhlExpress);

            DhlExpressAccountManager.DeleteAccount(dhl);
            RateItem rate = Assert.Single(rates.Rates);
            Assert.Equal("Box", rate.Tag);
            Assert.Equal(SwsimStandIn.Price("DHL-EWW", 3, 8), rate.Amount);
        }
    }
}
