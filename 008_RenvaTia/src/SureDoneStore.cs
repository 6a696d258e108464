#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// SureDone generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5", Justification = "This is what SureDone currently uses")]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.SureDone)]
public class SureDoneStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SureDoneStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.SureDone;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.SureDone;

    /// <summary>
    /// Identifier of the store, a hash of a value from the module url query
    /// </summary>
    protected override string GetModuleIdentifier
    {
        get
        {
            Uri uri = new Uri(((GenericModuleStoreEntity) Store).ModuleUrl);
            string value = HttpUtility.ParseQueryString(uri.Query)[ResourceStrings.GetString("", 4)];
            byte[] bytes = Encoding.UTF8.GetBytes(value);

            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                return Convert.ToBase64String(md5.ComputeHash(bytes));
            }
        }
    }

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 17);
}
