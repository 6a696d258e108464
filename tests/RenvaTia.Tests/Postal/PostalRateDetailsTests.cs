/*
 * Checks how postal rates get their details: transit days and service level come from the
 * service's day range, the customs form from value and weight, and the contents category text from
 * what the label server expects.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>What a postal rate and label request carry: transit from the service's days, the customs form, the contents type.</summary>
    public class PostalRateDetailsTests
    {
        [Fact]
        public void UspsRateTakesItsTransitFromTheLongerBoundOfItsDays()
        {
            // From "2-3" the upper bound gives 3 delivery days and the ThreeDays level, and the
            // carrier code is set on the rate.
            RateItem rate = PostalCarrierSupport.ApplyPostalDetails(new RateItem("Priority", "", 8.5m, null), PostalServiceType.PriorityMail, "2-3", ShipmentTypeCode.Usps);

            Assert.Equal(ShipmentTypeCode.Usps, rate.ShipmentType);
            Assert.Equal(3, rate.DeliveryDays);
            Assert.Equal(TransitTime.ThreeDays, rate.ServiceLevel);

            RateItem endicia = new RateItem("Parcel Select", PostalCarrierSupport.GetServiceDays(PostalServiceType.ParcelSelect), 9m, null);
            // ApplyRateDetails changes the rate in place, and Parcel Select's days text yields the
            // Anytime level.
            PostalCarrierSupport.ApplyRateDetails(endicia);
            Assert.Equal(TransitTime.Anytime, endicia.ServiceLevel);
        }

        /// <summary>
        /// Cn22 applies only while the value stays below 400 and the weight below 4 pounds.
        /// Reaching either bound exactly, as with 400 or 4.0, gives Cp72.
        /// </summary>
        [Theory]
        [InlineData(120, 2.0, PostalCustomsForm.Cn22)]
        [InlineData(400, 2.0, PostalCustomsForm.Cp72)]
        [InlineData(120, 4.0, PostalCustomsForm.Cp72)]
        public void CustomsFormIsTheSmallOneOnlyBelow400DollarsAnd4Pounds(decimal value, double weight, PostalCustomsForm expected)
        {
            ShipmentEntity shipment = new ShipmentEntity { CustomsValue = value, TotalWeight = weight };

            Assert.Equal(expected, PostalCarrierSupport.GetCustomsForm(shipment));
        }

        [Fact]
        public void EndiciaCustomsContentsGoOutAsTheLabelServersValues()
        {
            Assert.Equal("Sample", EndiciaEnumConverters.GetCategoryText(PostalCategoryKind.Sample));
            // The label server's words differ from the enum names; for example, None goes out as
            // Other.
            Assert.Equal("Other", EndiciaEnumConverters.GetCategoryText(PostalCategoryKind.None));
            Assert.Equal("DangerousGoods", EndiciaEnumConverters.GetCategoryText(PostalCategoryKind.HazardousMaterial));
        }
    }
}
