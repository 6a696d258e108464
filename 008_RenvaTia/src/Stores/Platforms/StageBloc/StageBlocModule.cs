using System;
using System.Text.RegularExpressions;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.StageBloc
{
    /// <summary>
    /// StoreType for Stageblock
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.Stageblock)]
    [ComponentRegistration(RegistrationType.Self)]
    public class StageBlocModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StageBlocModule"/> class.
        /// </summary>
        public StageBlocModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Stageblock;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.StageBloc;

        /// <summary>
        /// Gets the API identifier.
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            var moduleUrl = ((GenericModuleStoreEntity) Store).ModuleUrl;

            if (Uri.TryCreate(moduleUrl, UriKind.Absolute, out Uri uri))
            {
                moduleUrl = uri.AbsoluteUri;
            }

            return Regex.Replace(
                Regex.Replace(moduleUrl.ToLowerInvariant(), "public/shipwork.php", "", RegexOptions.IgnoreCase),
                "public/showhmac.php",
                "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => "Stageblock";
    }
}
