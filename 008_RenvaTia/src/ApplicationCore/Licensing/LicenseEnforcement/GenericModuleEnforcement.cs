using log4net;
using RenvaTia.Editions;
using RenvaTia.Stores;
using System;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// LicenseRequirement container for Generic license details.
    /// </summary>
    public class GenericModuleEnforcement : StoreBasedIndividualLicenseRequirement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericModuleEnforcement(LicenseService licenseService, Func<Type, ILog> logFactory, OrderSaver storeManager) :
            base(licenseService, logFactory(typeof(GenericModuleEnforcement)), storeManager)
        {
        }

        /// <summary>
        /// Feature that is to be accounted for
        /// </summary>
        public override EditionFeature RequiredEditionFeature => EditionFeature.GenericModule;

        /// <summary>
        /// RenvaTia StoreTypeCode this license requirement will use
        /// </summary>
        protected override StoreTypeCode GetStoreTypeCode => StoreTypeCode.GenericModule;
    }
}
