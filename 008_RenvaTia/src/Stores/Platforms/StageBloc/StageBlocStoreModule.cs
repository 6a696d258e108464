/*
 * Derives the StageBloc username from the store's module URL, so different spellings of one
 * address give the same string; the other members are fixed values layered on GenericStoreModule.
 */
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
    /// Module for Stage Bloc
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.StageBloc)]
    public class StageBlocStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StageBlocStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator)
            : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Store type code
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.StageBloc;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.StageBloc;

        /// <summary>
        /// The username the module represents
        /// </summary>
        protected override string GetUsername()
        {
            // The cast assumes the store entity is a GenericModuleStoreEntity; any other type
            // throws InvalidCastException.
            string url = ((GenericModuleStoreEntity) Store).ModuleUrl;
            // Only an absolute URL is rewritten through Uri.AbsoluteUri, which lowercases scheme
            // and host and escapes characters; a relative or unparsable value is kept as typed.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri urlResult))
            {
                url = urlResult.AbsoluteUri;
            }

            // Lowercases, removes every index.asp match, then drops one trailing slash; for
            // example, Shop/Index.asp becomes shop/index.asp, then shop/, then shop.
            return Regex.Replace(Regex.Replace(url.ToLowerInvariant(), @"index.asp", "", RegexOptions.IgnoreCase), @"/$", "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
