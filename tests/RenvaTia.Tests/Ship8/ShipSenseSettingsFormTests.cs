using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Ship8
{
    /// <summary>The ShipSense settings window (PostgreSQL on 127.0.0.1: the shipping settings row).</summary>
    public class ShipSenseSettingsFormTests
    {
        // Checking another key and confirming the warning saves the new uniqueness definition; the tags stay
        [Fact]
        public void ChangedKeysAreSavedOnceConfirmed()
        {
            DataConnection2.GetDefault().CreateSchema();
            DataConnection2.Default.DeleteEntitiesDirectly(typeof(ShippingSettingsEntity), new RelationPredicateBucket());
            ShippingSettingsEntity settings = Filled(new ShippingSettingsEntity(true));
            settings.ShipSenseUniquenessXml = "<Shipment><Content><Field>Saturday</Field></Content><Order><Field>Gift</Field></Order></Shipment>";
            ShippingSettingsManager.Save(settings);

            int warnings = 0;
            using (ShipSenseSettingsForm form = new ShipSenseSettingsForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<ConfirmationDialog>().ToList().ForEach(f => { warnings++; f.DialogResult = DialogResult.Yes; });
                timer.Start();
                form.Show();
                ((ShipSenseSettingsControl) form.Controls.Find("settingsControl", true).Single()).SetSelectedKeys(new[] { "Pickup" });
                ((Button) form.Controls.Find("ok", true).Single()).PerformClick();
            }

            XElement saved = XElement.Parse(ShippingSettingsManager.Fetch().ShipSenseUniquenessXml);
            Assert.Equal(1, warnings);
            Assert.Equal(new[] { "Saturday", "Pickup" }, saved.Element("Content").Elements("Field").Select(f => f.Value));
            Assert.Equal(new[] { "Gift" }, saved.Element("Order").Elements("Field").Select(f => f.Value));
        }
    }
}
