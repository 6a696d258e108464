using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Connection;
using RenvaTia.ApplicationCore.Licensing;
using System.Windows.Forms;
using RenvaTia.Data.Controls;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Autofac;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using Selteza.Shared.UI;
using Selteza.Shared.Net;
using RenvaTia.Data;

namespace RenvaTia.Stores.Platforms.WPeCommerce
{
    /// <summary>
    /// StoreType for WP eCommerce
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreRateResolver), StoreTypeCode.WPeCommerce)]
    public class WPeCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WPeCommerceModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader contentProvider) : 
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.WPeCommerce;

        /// <summary>
        /// The API Log source for the current store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.WPeCommerce;

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string StoreTypeName => "WP eCommerce";
    }
}
