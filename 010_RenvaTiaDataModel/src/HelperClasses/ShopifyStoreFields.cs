using System;
using SD.LLBLGen.Pro.ORMSupportClasses; 
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ShopifyStoreEntity. </summary>
	public class ShopifyStoreFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.StoreID_Store</summary>
		public static EntityField2 StoreID_Store
		{
			// Every read of these properties calls the factory again, so each caller gets its own
			// field object. Setting an alias, aggregate function or expression on one returned
			// field therefore leaves the field returned by any other read unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.StoreID_Store); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.RowVersion</summary>
		public static EntityField2 RowVersion
		{
			// This field is resolved through its own ShopifyStoreFieldIndex entry, like every
			// other property here. Renaming or removing an enum member breaks this getter at
			// compile time, while reordering the members changes nothing in this file.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.RowVersion); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.License</summary>
		public static EntityField2 License
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.License); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Edition</summary>
		public static EntityField2 Edition
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Edition); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.TypeCode</summary>
		public static EntityField2 TypeCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.TypeCode); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Enabled</summary>
		public static EntityField2 Enabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Enabled); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.SetupComplete</summary>
		public static EntityField2 SetupComplete
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.SetupComplete); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.StoreName</summary>
		public static EntityField2 StoreName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.StoreName); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Company</summary>
		public static EntityField2 Company
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Company); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Street1</summary>
		public static EntityField2 Street1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Street1); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Street2</summary>
		public static EntityField2 Street2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Street2); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Street3</summary>
		public static EntityField2 Street3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Street3); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.City</summary>
		public static EntityField2 City
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.City); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.StateProvCode</summary>
		public static EntityField2 StateProvCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.StateProvCode); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.PostalCode</summary>
		public static EntityField2 PostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.PostalCode); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.CountryCode</summary>
		public static EntityField2 CountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.CountryCode); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Phone</summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Phone); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Fax</summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Fax); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Email</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Email); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Website</summary>
		public static EntityField2 Website
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Website); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.AutoDownload</summary>
		public static EntityField2 AutoDownload
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.AutoDownload); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.AutoDownloadMinutes</summary>
		public static EntityField2 AutoDownloadMinutes
		{
			// This descriptor describes only the column. It applies no range or unit check to the
			// minutes value, so any filter built on it compares the stored numbers exactly as they
			// are.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.AutoDownloadMinutes); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.AutoDownloadOnlyAway</summary>
		public static EntityField2 AutoDownloadOnlyAway
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.AutoDownloadOnlyAway); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.DomesticAddressValidationSetting</summary>
		public static EntityField2 DomesticAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.DomesticAddressValidationSetting); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.InternationalAddressValidationSetting</summary>
		public static EntityField2 InternationalAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.InternationalAddressValidationSetting); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ComputerDownloadPolicy</summary>
		public static EntityField2 ComputerDownloadPolicy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ComputerDownloadPolicy); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.DefaultEmailAccountID</summary>
		public static EntityField2 DefaultEmailAccountID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.DefaultEmailAccountID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ManualOrderPrefix</summary>
		public static EntityField2 ManualOrderPrefix
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ManualOrderPrefix); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ManualOrderPostfix</summary>
		public static EntityField2 ManualOrderPostfix
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ManualOrderPostfix); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.InitialDownloadDays</summary>
		public static EntityField2 InitialDownloadDays
		{
			// Like every other property in this class, this one only hands out a descriptor for
			// building queries. It does not read or change any stored value.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.InitialDownloadDays); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.InitialDownloadOrder</summary>
		public static EntityField2 InitialDownloadOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.InitialDownloadOrder); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.InsureShipClientID</summary>
		public static EntityField2 InsureShipClientID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.InsureShipClientID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.InsureShipApiKey</summary>
		public static EntityField2 InsureShipApiKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.InsureShipApiKey); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.WarehouseStoreID</summary>
		public static EntityField2 WarehouseStoreID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.WarehouseStoreID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ManagedInHub</summary>
		public static EntityField2 ManagedInHub
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ManagedInHub); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.OrderSourceID</summary>
		public static EntityField2 OrderSourceID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.OrderSourceID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.PlatformAmazonCarrierID</summary>
		public static EntityField2 PlatformAmazonCarrierID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.PlatformAmazonCarrierID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ContinuationToken</summary>
		public static EntityField2 ContinuationToken
		{
			// This field is exposed in the same way as the settings columns. A query can filter or
			// sort on it like any other field, and the descriptor gives it no special treatment.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ContinuationToken); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShouldMigrate</summary>
		public static EntityField2 ShouldMigrate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShouldMigrate); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.StoreID</summary>
		public static EntityField2 StoreID
		{
			// This is the second store identifier field. See the note on StoreID_Store about
			// choosing between the two index entries.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.StoreID); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyShopUrlName</summary>
		public static EntityField2 ShopifyShopUrlName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyShopUrlName); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyShopDisplayName</summary>
		public static EntityField2 ShopifyShopDisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyShopDisplayName); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyAccessToken</summary>
		public static EntityField2 ShopifyAccessToken
		{
			// Access to this column works the same way as every other field in the class. This
			// class adds no masking or transformation, so whatever a query projects through this
			// descriptor comes back as it is stored.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyAccessToken); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyRequestedShippingOption</summary>
		public static EntityField2 ShopifyRequestedShippingOption
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyRequestedShippingOption); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ApiKey</summary>
		public static EntityField2 ApiKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ApiKey); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.Password</summary>
		public static EntityField2 Password
		{
			// The same holds here as for ShopifyAccessToken: the descriptor applies no masking or
			// transformation to the column value.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.Password); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyNotifyCustomer</summary>
		public static EntityField2 ShopifyNotifyCustomer
		{
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyNotifyCustomer); }
		}
		/// <summary>Gets the EntityField2 instance which represents the entity field ShopifyStoreEntity.ShopifyFulfillmentLocation</summary>
		public static EntityField2 ShopifyFulfillmentLocation
		{
			// The properties in this class map one to one onto ShopifyStoreFieldIndex members
			// through EntityFieldFactory.Create. When a column is added to the entity, both the
			// enum and this class need a matching entry, or the new column has no descriptor here.
			get { return (EntityField2)EntityFieldFactory.Create(ShopifyStoreFieldIndex.ShopifyFulfillmentLocation); }
		}

		#endregion
	}
}
