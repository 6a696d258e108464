using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// The settings and accounts the FedEx API works with (FedExAccountRepository registers as it)
    /// </summary>
    public interface FedExEnvironment
    {
        /// <summary>Whether the test settings are used</summary>
        bool UseTestSettings { get; set; }

        /// <summary>Whether an account setup is pending</summary>
        bool HasAccountSetupPending { get; set; }

        /// <summary>Whether the application is ready</summary>
        bool IsApplicationReady { get; }

        /// <summary>The shipping settings</summary>
        ShippingSettingsEntity GetShippingSettings();

        /// <summary>Save the shipping settings</summary>
        void SaveShippingSettings(ShippingSettingsEntity accountSettings);

        /// <summary>The account the shipment uses</summary>
        IEntity2 GetShipmentAccount(ShipmentEntity shipment);

        /// <summary>All the accounts</summary>
        IEnumerable<IEntity2> GetAllAccounts();

        /// <summary>The account the shipment ships with</summary>
        IFedExAccountEntity GetAccountForShipment(IShipmentEntity shipment);
    }
}
