using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Express1;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Panel for the Express1 Endicia single source setting
    /// </summary>
    public class Express1Panel : Express1SettingsPanel
    {
        /// <summary>
        /// Load the single source setting
        /// </summary>
        public void LoadSettings(IShippingSettingsEntity settings)
        {
            SingleSourceCheckBox.Checked = settings.Express1EndiciaSingleSource;
        }

        /// <summary>
        /// Save the single source setting to the entity
        /// </summary>
        public void SaveToEntity(ShippingSettingsEntity settings)
        {
            settings.Express1EndiciaSingleSource = SingleSourceCheckBox.Checked;
        }
    }
}
