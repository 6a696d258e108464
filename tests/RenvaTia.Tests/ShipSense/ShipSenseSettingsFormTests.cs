using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Settings;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ShipSense
{
    /// <summary>The ShipSense settings window (PostgreSQL on 127.0.0.1: the shipping settings row).</summary>
    public class ShipSenseSettingsFormTests
    {
        // Checking another key and confirming the warning saves the new uniqueness definition; the tags stay
        [Fact]
        public void ChangedKeysAreSavedOnceConfirmed()
        {
            int warnings = Ok(new[] { "Pickup" });

            XElement saved = XElement.Parse(ShippingSettingsManager.Fetch().ShipSenseUniquenessXml);
            Assert.Equal(1, warnings);
            Assert.Equal(new[] { "Saturday", "Pickup" }, saved.Element("Content").Elements("Field").Select(f => f.Value));
            Assert.Equal(new[] { "Gift" }, saved.Element("Order").Elements("Field").Select(f => f.Value));
        }

        // Unchanged keys close the window with no warning and leave the definition as it was written
        [Fact]
        public void UnchangedKeysAreNotSaved()
        {
            Assert.Equal(0, Ok(new string[0]));
            Assert.Equal(Xml, ShippingSettingsManager.Fetch().ShipSenseUniquenessXml);
        }

        const string Xml = "<Shipment><Content><Field>Saturday</Field></Content><Order><Field>Gift</Field></Order></Shipment>";

        // Opens the window on saved settings, checks the given keys and clicks OK, confirming the warning; the warnings shown
        static int Ok(string[] keys)
        {
            DataConnection2.GetDefault().CreateSchema();
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.ShipSenseUniquenessXml = Xml;
            ShippingSettingsManager.Save(settings);

            int warnings = 0;
            using (ShipSenseSettingsForm form = new ShipSenseSettingsForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<ConfirmationDialog>().ToList().ForEach(f => { warnings++; f.DialogResult = DialogResult.Yes; });
                timer.Start();
                form.Show();
                ((ShipSenseSettingsControl) form.Controls.Find("settingsControl", true).Single()).SetSelectedKeys(keys);
                ((Button) form.Controls.Find("ok", true).Single()).PerformClick();
            }

            return warnings;
        }
    }
}
