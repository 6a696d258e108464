using System.Collections.Generic;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// The automatic Express1 settings of a postal carrier (Express1UspsSettingsAdapter holds them for USPS)
    /// </summary>
    public interface Express1Settings
    {
        bool GetAutomaticExpress1();

        void SetAutomaticExpress1(bool value);

        long GetAutomaticExpress1AccountId();

        void SetAutomaticExpress1AccountId(long value);

        ShipmentType2 CreateShipmentType();

        ICollection<KeyValuePair<string, long>> GetExpress1AccountChoices();

        AddressEntity GetSingleExpress1Account();

        void ApplyTo(ShippingSettingsEntity shippingSettings);
    }
}
