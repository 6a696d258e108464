using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using System.Text.RegularExpressions;
using Selteza.Shared.Net;
using System;
using RenvaTia.UI.Wizard;
using Autofac;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.SolidCommerce
{
    /// <summary>
    /// StoreType for SolidCommerce
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreRateResolver), StoreTypeCode.SolidCommerce)]
    public class SolidCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SolidCommerceModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader contentProvider) : 
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SolidCommerce;

        /// <summary>
        /// The API Log Source for the current store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.SolidCommerce;

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string StoreTypeName => "Interspire AMS";

        /// <summary>
        /// Build the URL that is used to guarantee store uniqueness
        /// </summary>
        protected override string GetUsername()
        {
            string url = ((GenericModuleStoreEntity) Store).ModuleUrl;
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri urlUri))
            {
                url = urlUri.AbsoluteUri;
            }

            url = Regex.Replace(url.ToLowerInvariant(), "^https?://?", "", RegexOptions.IgnoreCase);
            url = Regex.Replace(url, "^www.?", "", RegexOptions.IgnoreCase);

            return url;
        }
    }
}
