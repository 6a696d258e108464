using log4net;
using RenvaTia.Editions;
using RenvaTia.Stores;
using System;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// LicenseRequirement container for Generic license details.
    /// </summary>
    public class GenericFileEnforcement : StoreBasedIndividualLicenseRequirement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericFileEnforcement(LicenseService licenseService, Func<Type, ILog> logFactory, OrderSaver storeManager) :
            base(licenseService, logFactory(typeof(GenericFileEnforcement)), storeManager)
        {
        }

        /// <summary>
        /// Feature that is to be accounted for
        /// </summary>
        public override EditionFeature RequiredEditionFeature => EditionFeature.GenericFile;

        /// <summary>
        /// RenvaTia StoreTypeCode this license requirement will use
        /// </summary>
        protected override StoreTypeCode GetStoreTypeCode => StoreTypeCode.GenericFile;
    }
}
