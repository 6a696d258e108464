using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// FedEx settings for using StoreSettings based values for the API
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    [ComponentRegistrationAttribute2(typeof(IShipmentTypeApi), ShipmentTypeCode.FedEx)]
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope, Service = typeof(FedExEnvironment))]
    public class FedExAccountRepository : FedExEnvironment,
        IShipmentTypeApi,
        IAccountRepository<IFedExAccountEntity>
    {
        /// <summary>
        /// Gets or sets a value indicating whether test settings are used.
        /// </summary>
        public bool UseTestSettings
        {
            get
            {
                return FedExEnvironmentFlags.IsTestEnvironment();
            }
            set
            {
                FedExEnvironmentFlags.SetTestEnvironment(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether an account setup is pending.
        /// </summary>
        public bool HasAccountSetupPending
        {
            get
            {
                return FedExSettingsState.HasAccountSetupPending;
            }
            set
            {
                FedExSettingsState.HasAccountSetupPending = value;
            }
        }

        /// <summary>
        /// Gets the shipping settings for the environment
        /// </summary>
        public virtual ShippingSettingsEntity GetShippingSettings()
        {
            return ShippingSettingsManager.Fetch();
        }

        /// <summary>
        /// Saves the given shipping settings to persistent storage
        /// </summary>
        public void SaveShippingSettings(ShippingSettingsEntity accountSettings)
        {
            ShippingSettingsManager.Save(accountSettings);
        }

        /// <summary>
        /// Gets the account entity used by the shipment
        /// </summary>
        public virtual IEntity2 GetShipmentAccount(ShipmentEntity shipment)
        {
            if (shipment == null || shipment.FedEx == null)
            {
                throw new FedExException("It is expected that shipment and FedEx entity are not null.");
            }

            return FedExAccountCache.GetAccountById(shipment.FedEx.FedExAccountID);
        }

        /// <summary>
        /// Gets all the account entities
        /// </summary>
        public virtual IEnumerable<IEntity2> GetAllAccounts()
        {
            return FedExAccountCache.GetAccounts();
        }

        /// <summary>
        /// Gets whether the application is ready
        /// </summary>
        public bool IsApplicationReady
        {
            get
            {
                return !AppContextAccessor.IsMaintenanceAndRelaunchInProgress();
            }
        }

        /// <summary>
        /// Gets FedEx account by account ID
        /// </summary>
        public IFedExAccountEntity GetAccountById(long accountID)
        {
            return FedExAccountCache.GetReadOnlyAccountById(accountID);
        }

        /// <summary>
        /// Gets FedEx account related to this shipment
        /// </summary>
        public IFedExAccountEntity GetAccountForShipment(IShipmentEntity shipment)
        {
            return FedExAccountCache.GetReadOnlyAccountById(shipment?.FedEx?.FedExAccountID ?? -1);
        }

        /// <summary>
        /// Gets all FedEx accounts in the system.
        /// </summary>
        public IEnumerable<IFedExAccountEntity> AllAccounts
        {
            get
            {
                return FedExAccountCache.GetReadOnlyAccounts();
            }
        }
    }
}
