/*
 * Exposes each column of four persistence entities as a static property that returns an LLBLGen
 * `EntityField2` for use in predicates, sort clauses and other query expressions. Every property
 * hands its entity's field-index enum member to `EntityFieldFactory.Create` and casts the result
 * to `EntityField2`, so the factory decides which field object each index produces. The getters
 * are expression-bodied, which means each read calls the factory again rather than returning a
 * cached object. The classes hold no state and no call order is required.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses;

/// <summary>
/// Field Creation Class for entity ThreeDCartStoreEntity
/// </summary>
public class ThreeDCartStoreFields
{
	/// <summary>
	/// Each property body passes one member of `ThreeDCartStoreFieldIndex` to the factory, so the
	/// property name and the enum member must keep naming the same column. The explicit cast throws
	/// `InvalidCastException` at runtime if the factory returns an object that is not an
	/// `EntityField2`. Because the getter runs on every access,
	/// `ThreeDCartStoreFields.StoreID_Store` read twice calls `Create` twice; if one expression
	/// needs the same field object in two places, store it in a local first.
	/// </summary>
	public static EntityField2 StoreID_Store => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StoreID_Store);
	/// <summary>
	/// The properties follow the order of the index enum's members from here on; a new column needs
	/// both a new enum member and a matching property here.
	/// </summary>
	public static EntityField2 RowVersion => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.RowVersion);
	public static EntityField2 License => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.License);
	public static EntityField2 Edition => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Edition);
	public static EntityField2 TypeCode => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.TypeCode);
	public static EntityField2 Enabled => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Enabled);
	public static EntityField2 SetupComplete => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.SetupComplete);
	public static EntityField2 StoreName => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StoreName);
	public static EntityField2 Company => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Company);
	public static EntityField2 Street1 => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Street1);
	public static EntityField2 Street2 => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Street2);
	public static EntityField2 Street3 => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Street3);
	public static EntityField2 City => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.City);
	public static EntityField2 StateProvCode => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StateProvCode);
	public static EntityField2 PostalCode => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.PostalCode);
	public static EntityField2 CountryCode => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.CountryCode);
	public static EntityField2 Phone => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Phone);
	public static EntityField2 Fax => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Fax);
	public static EntityField2 Email => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Email);
	public static EntityField2 Website => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.Website);
	public static EntityField2 AutoDownload => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.AutoDownload);
	public static EntityField2 AutoDownloadMinutes => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.AutoDownloadMinutes);
	public static EntityField2 AutoDownloadOnlyAway => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.AutoDownloadOnlyAway);
	public static EntityField2 DomesticAddressValidationSetting => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.DomesticAddressValidationSetting);
	public static EntityField2 InternationalAddressValidationSetting => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.InternationalAddressValidationSetting);
	public static EntityField2 ComputerDownloadPolicy => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ComputerDownloadPolicy);
	public static EntityField2 DefaultEmailAccountID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.DefaultEmailAccountID);
	public static EntityField2 ManualOrderPrefix => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ManualOrderPrefix);
	public static EntityField2 ManualOrderPostfix => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ManualOrderPostfix);
	public static EntityField2 InitialDownloadDays => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.InitialDownloadDays);
	public static EntityField2 InitialDownloadOrder => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.InitialDownloadOrder);
	public static EntityField2 InsureShipClientID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.InsureShipClientID);
	public static EntityField2 InsureShipApiKey => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.InsureShipApiKey);
	public static EntityField2 WarehouseStoreID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.WarehouseStoreID);
	public static EntityField2 ManagedInHub => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ManagedInHub);
	public static EntityField2 OrderSourceID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.OrderSourceID);
	public static EntityField2 PlatformAmazonCarrierID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.PlatformAmazonCarrierID);
	public static EntityField2 ContinuationToken => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ContinuationToken);
	public static EntityField2 ShouldMigrate => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ShouldMigrate);
	/// <summary>
	/// `StoreID` and `StoreID_Store` are separate properties that pass different enum members, so
	/// they resolve to different fields even though their names overlap. Choose the one whose index
	/// matches the column the query needs.
	/// </summary>
	public static EntityField2 StoreID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StoreID);
	public static EntityField2 StoreUrl => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StoreUrl);
	public static EntityField2 ApiUserKey => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.ApiUserKey);
	public static EntityField2 TimeZoneID => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.TimeZoneID);
	public static EntityField2 StatusCodes => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.StatusCodes);
	public static EntityField2 DownloadModifiedNumberOfDaysBack => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.DownloadModifiedNumberOfDaysBack);
	public static EntityField2 RestUser => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.RestUser);
	/// <summary>
	/// This is the last `ThreeDCartStoreFieldIndex` member that has a property here. An enum member
	/// with no property can still be turned into a field by calling `EntityFieldFactory.Create`
	/// directly.
	/// </summary>
	public static EntityField2 OrderIDUpgradeFixDate => (EntityField2)EntityFieldFactory.Create(ThreeDCartStoreFieldIndex.OrderIDUpgradeFixDate);
}

/// <summary>
/// Field Creation Class for entity UpsAccountEntity
/// </summary>
public class UpsAccountFields
{
	/// <summary>
	/// Builds fields for `UpsAccountFields` in the same way: each getter passes a
	/// `UpsAccountFieldIndex` member to the same factory and casts the result.
	/// </summary>
	public static EntityField2 UpsAccountID => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.UpsAccountID);
	/// <summary>
	/// `RowVersion` also exists on `ThreeDCartStoreFields`, but here it comes from
	/// `UpsAccountFieldIndex`. The two properties are not interchangeable: a field only applies to
	/// the entity whose index enum produced it.
	/// </summary>
	public static EntityField2 RowVersion => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.RowVersion);
	public static EntityField2 Description => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Description);
	public static EntityField2 AccountNumber => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.AccountNumber);
	public static EntityField2 UserID => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.UserID);
	public static EntityField2 Password => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Password);
	public static EntityField2 RateType => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.RateType);
	public static EntityField2 InvoiceAuth => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.InvoiceAuth);
	public static EntityField2 FirstName => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.FirstName);
	public static EntityField2 MiddleName => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.MiddleName);
	public static EntityField2 LastName => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.LastName);
	public static EntityField2 Company => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Company);
	public static EntityField2 Street1 => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Street1);
	public static EntityField2 Street2 => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Street2);
	public static EntityField2 Street3 => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Street3);
	public static EntityField2 City => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.City);
	public static EntityField2 StateProvCode => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.StateProvCode);
	public static EntityField2 PostalCode => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.PostalCode);
	public static EntityField2 CountryCode => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.CountryCode);
	public static EntityField2 Phone => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Phone);
	public static EntityField2 Email => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Email);
	public static EntityField2 Website => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.Website);
	public static EntityField2 PromoStatus => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.PromoStatus);
	public static EntityField2 LocalRatingEnabled => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.LocalRatingEnabled);
	/// <summary>
	/// `UpsRateTableID` also appears on `UpsLetterRateFields`. This copy comes from
	/// `UpsAccountFieldIndex`, so it refers to the account entity's column. A query that joins the
	/// two entities on this value needs both properties, one from each class.
	/// </summary>
	public static EntityField2 UpsRateTableID => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.UpsRateTableID);
	public static EntityField2 DalvaVelCarrierId => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.DalvaVelCarrierId);
	public static EntityField2 HubVersion => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.HubVersion);
	/// <summary>
	/// As in every other class here, a mismatch between a property and its index member is not
	/// caught when the code compiles, because any member of the right enum type is accepted. It
	/// only shows up as a query against the wrong column.
	/// </summary>
	public static EntityField2 HubCarrierId => (EntityField2)EntityFieldFactory.Create(UpsAccountFieldIndex.HubCarrierId);
}

/// <summary>
/// Field Creation Class for entity UpsLetterRateEntity
/// </summary>
public class UpsLetterRateFields
{
	/// <summary>
	/// `UpsLetterRateFields` has the fewest properties of the rate-related classes here. Each one
	/// passes a `UpsLetterRateFieldIndex` member to the shared factory.
	/// </summary>
	public static EntityField2 UpsLetterRateID => (EntityField2)EntityFieldFactory.Create(UpsLetterRateFieldIndex.UpsLetterRateID);
	/// <summary>
	/// This property and `UpsAccountFields.UpsRateTableID` are the two places in this code where
	/// the same column name comes from different index enums.
	/// </summary>
	public static EntityField2 UpsRateTableID => (EntityField2)EntityFieldFactory.Create(UpsLetterRateFieldIndex.UpsRateTableID);
	public static EntityField2 Zone => (EntityField2)EntityFieldFactory.Create(UpsLetterRateFieldIndex.Zone);
	public static EntityField2 Service => (EntityField2)EntityFieldFactory.Create(UpsLetterRateFieldIndex.Service);
	/// <summary>
	/// `Rate` is the last letter-rate property; each property body pairs one enum member with one
	/// field, the same as in the classes above.
	/// </summary>
	public static EntityField2 Rate => (EntityField2)EntityFieldFactory.Create(UpsLetterRateFieldIndex.Rate);
}

/// <summary>
/// Field Creation Class for entity UpsLocalRatingDeliveryAreaSurchargeEntity
/// </summary>
public class UpsLocalRatingDeliveryAreaSurchargeFields
{
	/// <summary>
	/// Each property in `UpsLocalRatingDeliveryAreaSurchargeFields` passes a
	/// `UpsLocalRatingDeliveryAreaSurchargeFieldIndex` member to the same factory.
	/// </summary>
	public static EntityField2 DeliveryAreaSurchargeID => (EntityField2)EntityFieldFactory.Create(UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaSurchargeID);
	/// <summary>
	/// `ZoneFileID` is a separate property from `DeliveryAreaSurchargeID`. Filters that select rows
	/// by zone file use this field, not the surcharge identifier above.
	/// </summary>
	public static EntityField2 ZoneFileID => (EntityField2)EntityFieldFactory.Create(UpsLocalRatingDeliveryAreaSurchargeFieldIndex.ZoneFileID);
	public static EntityField2 DestinationZip => (EntityField2)EntityFieldFactory.Create(UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DestinationZip);
	/// <summary>
	/// `DeliveryAreaType` is the last property of the last class. Like every other property,
	/// reading it builds the field through the factory at the moment it is read, so adding a column
	/// to any of these classes needs only a new enum member and one matching line.
	/// </summary>
	public static EntityField2 DeliveryAreaType => (EntityField2)EntityFieldFactory.Create(UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaType);
}
