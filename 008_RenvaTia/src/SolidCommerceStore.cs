using System;
using System.Text.RegularExpressions;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Solid Commerce generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.SolidCommerce)]
public class SolidCommerceStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SolidCommerceStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.SolidCommerce;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.SolidCommerce;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 19);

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

            identifier = Regex.Replace(identifier.ToLowerInvariant(), ResourceStrings.GetString("", 18), "", RegexOptions.IgnoreCase);
            return Regex.Replace(identifier, ResourceStrings.GetString("", 18), "", RegexOptions.IgnoreCase);
        }
    }
}
