using System;
using System.Text.RegularExpressions;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// StageBloc generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.StageBloc)]
[StoreFeature(ProviderKind.GenericModule)]
public class StageBlocStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public StageBlocStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.StageBloc;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.StageBloc;

    /// <summary>
    /// Identifier of the store, based on its module url
    /// </summary>
    protected override string GetModuleIdentifier
    {
        get
        {
            string identifier = ((GenericModuleStoreEntity) Store).ModuleUrl;

            Uri uri;
            if (Uri.TryCreate(identifier, UriKind.Absolute, out uri))
            {
                identifier = uri.AbsoluteUri;
            }

            identifier = Regex.Replace(identifier.ToLowerInvariant(), ResourceStrings.GetString("", 7), "", RegexOptions.IgnoreCase);
            return Regex.Replace(identifier, ResourceStrings.GetString("", 7), "", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 12);
}
