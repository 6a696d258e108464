/*
 * Checks how each licence edition answers when asked whether a feature may be used. The answer is
 * a level of None, Hidden or Forbidden, asked per shipment type, UPS account count or number,
 * postal mode and store count. The file also checks how EditionManager enforces a restriction it
 * is given. Each edition is built directly from an empty StoreEntity and its licence values, with
 * no database or container involved.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Editions.Brown;
using RenvaTia.Editions.Freemium;
using RenvaTia.Shipping;
using RenvaTia.Stores;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class EditionTests
    {
        // Job: a carrier partner's licence (one UPS account, its postal setting) gives the store an edition that restricts shipping
        [Fact]
        public void SingleAccountLicenceRestrictsShipmentTypesAndUpsAccounts()
        {
            // Built with no postal restriction, so only the single-account rules apply.
            Edition edition = new SingleAccountEdition(new StoreEntity(), PostalEditionKind.None);

            Assert.Equal(EditionCheckResult.None, edition.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.UpsOnLineTools).Level);
            Assert.Equal(EditionCheckResult.Hidden, edition.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.OnTrac).Level);
            Assert.Equal(EditionCheckResult.Forbidden, edition.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.BestRate).Level);
            // The limit check passes at 0 and is forbidden at 1, so with one licensed account the
            // check forbids a value equal to that count.
            Assert.Equal(EditionCheckResult.None, edition.CheckRestriction(EditionFeature.UpsAccountLimit, 0).Level);
            Assert.Equal(EditionCheckResult.Forbidden, edition.CheckRestriction(EditionFeature.UpsAccountLimit, 1).Level);

            EditionRestriction second = edition.CheckRestriction(EditionFeature.UpsAccountLimit, 1);
            // Enforcing the forbidden second-account restriction gives false, while enforcing the
            // shipment-type restriction for another carrier gives true.
            Assert.False(EditionManager.EnforceCapabilities(null, second));
            Assert.True(EditionManager.EnforceCapabilities(null, edition.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.FedEx)));
        }

        // The licence's postal setting: Premier hides every postal type, Pobox forbids all but APO/FPO/PO box, an unset value (65535) adds nothing
        [Fact]
        public void PostalSettingOfTheLicenceDecidesThePostalRestrictions()
        {
            Edition premier = new BrownEdition2(new StoreEntity(), PostalEditionKind.Premier);
            Assert.Equal(EditionCheckResult.Hidden, premier.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.Usps).Level);
            Assert.Equal(EditionCheckResult.None, premier.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.BestRate).Level);

            Edition pobox = new BrownEdition2(new StoreEntity(), PostalEditionKind.Pobox);
            Assert.Equal(EditionCheckResult.Forbidden, pobox.CheckRestriction(EditionFeature.PostalApoFpoPoboxOnly).Level);
            Assert.Equal(EditionCheckResult.None, pobox.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.Usps).Level);

            // The cast to PostalEditionKind accepts a value that has no named member.
            Edition unset = new BrownEdition2(new StoreEntity(), (PostalEditionKind) 65535);
            Assert.Equal(EditionCheckResult.None, unset.CheckRestriction(EditionFeature.PostalApoFpoPoboxOnly).Level);
            // The cast to PostalEditionBase reaches GetDefaultShipmentType, which still answers
            // Usps for the unset value.
            Assert.Equal(ShipmentTypeCode.Usps, ((PostalEditionBase) unset).GetDefaultShipmentType());
        }

        // Allowed UPS account numbers: only those the licence names; the limit is their count
        [Fact]
        public void UpsAccountEditionAllowsOnlyTheLicencedAccounts()
        {
            // Two account numbers are licensed: B2, which is in the list, passes, and C3, which is
            // not, is forbidden.
            Edition edition = new UpsAccountEdition(new StoreEntity(), new[] { "A1", "B2" }, PostalEditionKind.None);

            Assert.Equal(EditionCheckResult.None, edition.CheckRestriction(EditionFeature.UpsAccountNumbers, "B2").Level);
            Assert.Equal(EditionCheckResult.Forbidden, edition.CheckRestriction(EditionFeature.UpsAccountNumbers, "C3").Level);
            // With two licensed numbers the count check passes at 1 and is forbidden at 2, the
            // same rule as in the single-account edition.
            Assert.Equal(EditionCheckResult.None, edition.CheckRestriction(EditionFeature.UpsAccountLimit, 1).Level);
            Assert.Equal(EditionCheckResult.Forbidden, edition.CheckRestriction(EditionFeature.UpsAccountLimit, 2).Level);
        }

        // Freemium: Endicia hidden, a second store forbidden whatever its type; the unrestricted edition restricts nothing
        [Fact]
        public void FreemiumRestrictsEndiciaAndASecondStore()
        {
            // The string data and EditionKind.LabelsRemaining are passed as the edition's licence
            // values.
            Edition freemium = new FreemiumEdition2(new StoreEntity(), "data", EditionKind.LabelsRemaining);

            Assert.Equal(EditionCheckResult.Hidden, freemium.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.Endicia).Level);
            Assert.Equal(EditionCheckResult.None, freemium.CheckRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.Usps).Level);
            // The single-store check is forbidden for the freemium edition whatever store type is
            // given. The base Edition on the next line answers None to the same query.
            Assert.Equal(EditionCheckResult.Forbidden, freemium.CheckRestriction(EditionFeature.SingleStore, StoreTypeCode.GenericFile).Level);
            Assert.Equal(EditionCheckResult.None, new Edition(new StoreEntity()).CheckRestriction(EditionFeature.SingleStore, StoreTypeCode.GenericFile).Level);
        }
    }
}
