/*
 * Checks that the UPS service list reports as selected exactly the services checked in its list
 * box, whether they were checked at load or ticked afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using Xunit;

namespace RenvaTia.Tests.ShipmentTypes
{
    public class ServiceSettingsTests
    {
        [Fact]
        public void TheServicesTheUserChecksAreTheSelectedOnes()
        {
            var box = new UpsServiceSettings();
            // The first array fills the list in this order; the second marks the services that
            // start checked.
            box.LoadServiceSettings(new[] { UpsServiceType.UpsGround, UpsServiceType.UpsNextDayAir, UpsServiceType.UpsGroundSaver },
                new[] { UpsServiceType.UpsNextDayAir });

            // Index 2 is Ground Saver, the third service loaded.
            box.Controls.OfType<CheckedListBox>().Single().SetItemChecked(2, true);

            // The result keeps list order and leaves out unchecked Ground.
            Assert.Equal(new[] { UpsServiceType.UpsNextDayAir, UpsServiceType.UpsGroundSaver }, box.GetSelectedServiceTypes().ToArray());
        }
    }
}
