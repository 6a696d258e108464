using log4net;
using RenvaTia.Editions;
using RenvaTia.Stores;
using System;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// LicenseRequirement container for Odbc license details.
    /// </summary>
    public class OdbcEnforcement : StoreBasedIndividualLicenseRequirement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OdbcEnforcement(LicenseService licenseService, Func<Type, ILog> logFactory, OrderSaver storeManager)
            : base(licenseService, logFactory(typeof(OdbcEnforcement)), storeManager)
        {
        }

        /// <summary>
        /// Feature that is to be accounted for
        /// </summary>
        public override EditionFeature RequiredEditionFeature => EditionFeature.Odbc;

        /// <summary>
        /// RenvaTia StoreTypeCode this license requirement will use
        /// </summary>
        protected override StoreTypeCode GetStoreTypeCode => StoreTypeCode.Odbc;
    }
}
