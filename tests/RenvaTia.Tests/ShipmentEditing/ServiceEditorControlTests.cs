/*
 * Checks the service editor's thermal label language drop-down against shipping profiles.
 * RemoveEntity loads a profile's RequestedLabelFormat into the combo box, and AddEntity writes the
 * current selection back to a profile. SetSupportedLanguages then drops the given languages from
 * the items while keeping the selection. The calls run in that order on one shown control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using Xunit;

namespace RenvaTia.Tests.ShipmentEditing
{
    public class ServiceEditorControlTests
    {
        // Job: the profile's requested label format is its thermal language: loaded into the drop-down (none when unset)
        // and saved back; languages made unavailable are not offered, and the chosen one stays chosen
        [Fact]
        public void ProfileThermalLanguageIsEditedAndUnavailableLanguagesAreNotOffered()
        {
            using (var form = new Form())
            {
                var control = new ServiceEditorControl();
                form.Controls.Add(control);
                form.Show();
                // The control must hold exactly one ComboBox among its direct children.
                ComboBox languages = control.Controls.OfType<ComboBox>().Single();

                control.RemoveEntity(new ShippingProfileEntity { RequestedLabelFormat = null });
                // A null format shows as the None entry.
                Assert.Equal(ThermalLanguage.None, languages.SelectedValue);

                control.RemoveEntity(new ShippingProfileEntity { RequestedLabelFormat = (int) ThermalLanguage.ZPL });
                var saved = new ShippingProfileEntity();
                control.AddEntity(saved);
                // The format is stored as the enum's integer value.
                Assert.Equal((int) ThermalLanguage.ZPL, saved.RequestedLabelFormat);

                // Afterwards only None and ZPL remain, so the arguments name the languages taken
                // out, not the ones kept.
                control.SetSupportedLanguages(ThermalLanguage.EPL, ThermalLanguage.EMail);
                Assert.Equal(new List<ThermalLanguage> { ThermalLanguage.None, ThermalLanguage.ZPL },
                    languages.Items.Cast<EnumEntry<ThermalLanguage>>().Select(x => x.Value).ToList());
                Assert.Equal(ThermalLanguage.ZPL, languages.SelectedValue);
            }
        }
    }
}
