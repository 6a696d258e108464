using System;
using System.Text.RegularExpressions;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.StageBloc
{
    /// <summary>
    /// Module for StageBloc Stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.StageBloc)]
    public class StageBlocModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StageBlocModule" /> class.
        /// </summary>
        public StageBlocModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// StoreTypeCode for the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.StageBloc;
        }

        /// <summary>
        /// LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.StageBloc;
        }

        /// <summary>
        /// Identifier for the store, based on its URL
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            string storeUrl = ((GenericModuleStoreEntity) Store).ModuleUrl;

            Uri url;
            if (Uri.TryCreate(storeUrl, UriKind.Absolute, out url))
            {
                storeUrl = url.AbsoluteUri;
            }

            return Regex.Replace(Regex.Replace(storeUrl.ToLowerInvariant(), "http://", "", RegexOptions.IgnoreCase), "https://", "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "k";
        }
    }
}
