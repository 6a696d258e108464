using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Express1;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// The automatic Express1 settings of Endicia, as the Express1 controls edit them
    /// </summary>
    public class Express1EndiciaSettingsAdapter : Express1Settings
    {
        private bool automaticExpress1;
        private long automaticExpress1AccountId;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1EndiciaSettingsAdapter(IShippingSettingsEntity shippingSettings)
        {
            if (shippingSettings == null)
            {
                throw new ArgumentNullException(nameof(shippingSettings));
            }

            SetAutomaticExpress1(shippingSettings.EndiciaAutomaticExpress1);
            SetAutomaticExpress1AccountId(shippingSettings.EndiciaAutomaticExpress1Account);
        }

        /// <summary>
        /// Whether Express1 is used automatically when it is cheaper
        /// </summary>
        public bool GetAutomaticExpress1() => automaticExpress1;

        /// <summary>
        /// Set whether Express1 is used automatically
        /// </summary>
        public void SetAutomaticExpress1(bool value) => automaticExpress1 = value;

        /// <summary>
        /// The Express1 account used automatically
        /// </summary>
        public long GetAutomaticExpress1AccountId() => automaticExpress1AccountId;

        /// <summary>
        /// Set the Express1 account used automatically
        /// </summary>
        public void SetAutomaticExpress1AccountId(long value) => automaticExpress1AccountId = value;

        /// <summary>
        /// The Express1 shipment type of Endicia
        /// </summary>
        public ShipmentType2 CreateShipmentType() => new Express1EndiciaShipmentType();

        /// <summary>
        /// The Express1 accounts to choose from
        /// </summary>
        public ICollection<KeyValuePair<string, long>> GetExpress1AccountChoices() =>
            EndiciaAccountLoader.GetAccounts(EndiciaMode.Express12)
                .Select(account => new KeyValuePair<string, long>(account.Description, account.EndiciaAccountID))
                .ToList();

        /// <summary>
        /// The address of the one Endicia account, or null when there is not exactly one
        /// </summary>
        public AddressEntity GetSingleExpress1Account()
        {
            List<EndiciaAccountEntity> accounts = EndiciaAccountLoader.GetAccounts(EndiciaMode.Standard2);

            return accounts.Count != 1 ? null : new AddressEntity(accounts.Single(), "");
        }

        /// <summary>
        /// Write the settings to the shipping settings
        /// </summary>
        public void ApplyTo(ShippingSettingsEntity shippingSettings)
        {
            if (shippingSettings == null)
            {
                throw new ArgumentNullException(nameof(shippingSettings));
            }

            shippingSettings.EndiciaAutomaticExpress1 = GetAutomaticExpress1();
            shippingSettings.EndiciaAutomaticExpress1Account = GetAutomaticExpress1AccountId();
        }
    }
}
