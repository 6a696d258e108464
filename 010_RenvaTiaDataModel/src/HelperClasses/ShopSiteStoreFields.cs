namespace RenvaTia.Data.Model.HelperClasses
{
/// <summary>
/// Static accessors for the ShopSite store fields. None holds state; every property asks
/// EntityFieldFactory for the field mapped to one ShopSiteStoreFieldIndex value. Each property name
/// must match its index member, or query code gets a field for the wrong column.
/// </summary>
public class ShopSiteStoreFields
{
///<summary>Returns the correct instance of the fieldobject mapped to ShopSiteStoreFieldIndex.StoreID_Store</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
{
// This field and StoreID further down use two separate index members, so the two are never
// interchangeable in a predicate. Pick the one whose index matches the table the query targets.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.StoreID_Store); }
}

/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.RowVersion</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
{
// The property is re-evaluated on every read because there is no backing field. Two reads can
// therefore return two separate field objects, so a field set up for one query is not shared with
// another.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.RowVersion); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.License</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
{
// The cast is a direct cast, not an "as" cast. If the factory ever returns something other than
// EntityField2 for this index, the read throws InvalidCastException instead of returning null.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.License); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Edition</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Edition); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.TypeCode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.TypeCode); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Enabled</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Enabled); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.SetupComplete</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.SetupComplete); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.StoreName</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
{
// Name, address and contact accessors from here through Website all follow the same pattern.
// Adding a column means adding the index member first; this class only refers to it and cannot
// compile without it.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.StoreName); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Company</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Company); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Street1</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Street1); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Street2</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Street2); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Street3</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Street3); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.City</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.City); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.StateProvCode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.StateProvCode); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.PostalCode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.PostalCode); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.CountryCode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.CountryCode); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Phone</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Phone); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Fax</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Fax); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Email</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Email); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Website</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Website); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.AutoDownload</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
{
// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are three independent columns.
// Filtering on one does not constrain the others, so a query that depends on all three must
// combine the predicates itself.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.AutoDownload); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.AutoDownloadMinutes</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.AutoDownloadMinutes); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.AutoDownloadOnlyAway</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.AutoDownloadOnlyAway); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.DomesticAddressValidationSetting</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
{
// The domestic and international validation settings are separate indexes. A query must name the
// one it means, because nothing here falls back from one to the other.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.DomesticAddressValidationSetting); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.InternationalAddressValidationSetting</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.InternationalAddressValidationSetting); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ComputerDownloadPolicy</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ComputerDownloadPolicy); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.DefaultEmailAccountID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
{
// Like every accessor here, this only describes the column for query building. It reads no stored
// value, so it works the same whether the column holds data or null.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.DefaultEmailAccountID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ManualOrderPrefix</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ManualOrderPrefix); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ManualOrderPostfix</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ManualOrderPostfix); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.InitialDownloadDays</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
{
// InitialDownloadDays and InitialDownloadOrder are separate columns with separate index members.
// Keep each property paired with its own index when renaming either.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.InitialDownloadDays); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.InitialDownloadOrder</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.InitialDownloadOrder); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.InsureShipClientID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
{
// InsureShipClientID and InsureShipApiKey map to separate indexes. Anything that selects one for
// output should decide separately whether to select the other.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.InsureShipClientID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.InsureShipApiKey</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.InsureShipApiKey); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.WarehouseStoreID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.WarehouseStoreID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ManagedInHub</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ManagedInHub); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.OrderSourceID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
{
// OrderSourceID, PlatformAmazonCarrierID and ContinuationToken are reached the same way as the
// columns above. Access order does not matter, because each read goes to the factory on its own.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.OrderSourceID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.PlatformAmazonCarrierID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.PlatformAmazonCarrierID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ContinuationToken</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ContinuationToken); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ShouldMigrate</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ShouldMigrate); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.StoreID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
{
// This is the second store-ID accessor in the class, and its index differs from StoreID_Store at
// the top. Swapping the two changes which column a join or filter binds to without any compile
// error.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.StoreID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Username</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username
{
// Username and Password yield field descriptors for use in queries, not the stored credential
// values.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Username); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Password</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Password); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ApiUrl</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUrl
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ApiUrl); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.RequireSSL</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequireSSL
{
// RequireSSL, DownloadPageSize and RequestTimeout are read like any other column here. This class
// applies no range or default to them, so any limits must be enforced where values are written.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.RequireSSL); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.DownloadPageSize</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadPageSize
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.DownloadPageSize); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.RequestTimeout</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestTimeout
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.RequestTimeout); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.ShopSiteAuthentication</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopSiteAuthentication
{
// ShopSiteAuthentication sits beside the Oauth fields below as separate columns. Queries over one
// set get no implied filter on the other.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.ShopSiteAuthentication); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.OauthClientID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OauthClientID
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.OauthClientID); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.OauthSecretKey</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OauthSecretKey
{
// OauthSecretKey, like OauthClientID and OauthAuthorizationCode, yields a field descriptor for
// queries, not the stored value itself.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.OauthSecretKey); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.Identifier</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Identifier
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.Identifier); }
}
/// <summary>Gets an instance of the field object mapped to ShopSiteStoreFieldIndex.OauthAuthorizationCode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OauthAuthorizationCode
{
// This is the last accessor in the class. New columns are added as further properties in this same
// form, each casting the factory result for its own ShopSiteStoreFieldIndex member.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopSiteStoreFieldIndex.OauthAuthorizationCode); }
}
}
}
