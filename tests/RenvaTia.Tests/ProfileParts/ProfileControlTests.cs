/*
 * Checks that ProfileControlBase.BindControl links a FedEx profile package field to a checkbox, a
 * value control and optionally a label. Loading shows a set field's value with its box checked and
 * the value enabled. Save writes values back, or clears a field whose box is off.
 */
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.FedEx;
using RenvaTia.Shipping.Profiles;
using Xunit;

namespace RenvaTia.Tests.ProfileParts
{
    public class ProfileControlTests
    {
        class PackageControl : ProfileControlBase
        {
            public readonly CheckBox TypeCheck = new CheckBox(), AlcoholCheck = new CheckBox(), AlcoholValue = new CheckBox(), PhoneCheck = new CheckBox();
            public readonly ComboBox Type = new ComboBox();
            public readonly TextBox Phone = new TextBox();
            public readonly Label TypeLabel = new Label();

            public void Load(FedExProfilePackageEntity package)
            {
                // Items are filled before binding so the stored number can select an entry. The
                // test relies on LithiumIon standing at 0 and LithiumMetal at 1.
                Type.Items.AddRange(new object[] { FedExBatteryMaterialType.LithiumIon, FedExBatteryMaterialType.LithiumMetal });
                BindControl(package, FedExProfilePackageFields.DangerousGoodsType, TypeCheck, Type, TypeLabel);
                // For a bool field the value control is itself a checkbox, and its Checked state
                // is the value.
                BindControl(package, FedExProfilePackageFields.ContainsAlcohol, AlcoholCheck, AlcoholValue);
                BindControl(package, FedExProfilePackageFields.DangerousGoodsEmergencyContactPhone, PhoneCheck, Phone);
            }
        }

        [Fact]
        public void ProfileFieldsLoadIntoTheirControlsAndSaveBack()
        {
            // A null ContainsAlcohol is an unset field, so its box should load unchecked.
            var package = new FedExProfilePackageEntity { DangerousGoodsType = 1, ContainsAlcohol = null, DangerousGoodsEmergencyContactPhone = "555" };
            var control = new PackageControl();
            control.Load(package);

            // a set field checks its box and shows its value (the number as the enum item); an unset one leaves both off
            Assert.True(control.TypeCheck.Checked);
            Assert.Equal(FedExBatteryMaterialType.LithiumMetal, control.Type.SelectedItem);
            Assert.True(control.Type.Enabled && control.TypeLabel.Enabled);
            Assert.False(control.AlcoholCheck.Checked);
            Assert.False(control.AlcoholValue.Enabled);
            Assert.Equal("555", control.Phone.Text);

            control.Type.SelectedIndex = 0;
            control.AlcoholCheck.Checked = true;
            control.AlcoholValue.Checked = true;
            control.PhoneCheck.Checked = false;
            // Toggling a box enables or disables its value control straight away, before any Save.
            Assert.True(control.AlcoholValue.Enabled);
            Assert.False(control.Phone.Enabled);
            control.Save();

            // the enum goes back as its number; a box turned off clears the field from the profile
            Assert.Equal(0, package.DangerousGoodsType);
            Assert.True(package.ContainsAlcohol);
            // The box was turned off, so the field is cleared even though the text box still holds
            // 555.
            Assert.Null(package.DangerousGoodsEmergencyContactPhone);
        }
    }
}
