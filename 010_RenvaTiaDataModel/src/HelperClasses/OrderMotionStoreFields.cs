///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderMotionStoreEntity</summary>
	public class OrderMotionStoreFields
	{
		/// <summary>Creates a new OrderMotionStoreFields. This class is meant to be added to a collection.</summary>
		public OrderMotionStoreFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'StoreID_Store'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store 
		{
			// This field and the StoreID field further down are separate indexes of the same enum.
			// Keep each getter bound to its own member so filters on one never resolve to the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.StoreID_Store);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'RowVersion'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			// Every getter in this class has the same shape and differs only in the index it
			// passes. When a field is added or renamed, the property and the
			// OrderMotionStoreFieldIndex member must change together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.RowVersion);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'License'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License 
		{
			// The cast to EntityField2 assumes the factory builds this field type for every member
			// of OrderMotionStoreFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.License);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Edition'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Edition);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'TypeCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.TypeCode);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Enabled'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Enabled);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'SetupComplete'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.SetupComplete);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'StoreName'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.StoreName);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Company'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Company);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Street1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Street1);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Street2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Street2);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Street3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Street3);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'City'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.City);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'StateProvCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.StateProvCode);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'PostalCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.PostalCode);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'CountryCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.CountryCode);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Phone'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Phone);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Fax'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Fax);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Email'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Email);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Website'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.Website);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'AutoDownload'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.AutoDownload);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'AutoDownloadMinutes'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.AutoDownloadMinutes);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'AutoDownloadOnlyAway'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.AutoDownloadOnlyAway);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'DomesticAddressValidationSetting'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting 
		{
			// The domestic and international settings are two distinct indexes. Swapping them
			// would compile and silently target the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.DomesticAddressValidationSetting);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InternationalAddressValidationSetting'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.InternationalAddressValidationSetting);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ComputerDownloadPolicy'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ComputerDownloadPolicy);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'DefaultEmailAccountID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.DefaultEmailAccountID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ManualOrderPrefix'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix 
		{
			// ManualOrderPrefix and ManualOrderPostfix are separate columns. Keep each property
			// paired with its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ManualOrderPrefix);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ManualOrderPostfix'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ManualOrderPostfix);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InitialDownloadDays'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.InitialDownloadDays);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InitialDownloadOrder'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.InitialDownloadOrder);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InsureShipClientID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID 
		{
			// InsureShipClientID and InsureShipApiKey are exposed here only as field definitions.
			// The getter returns no stored value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.InsureShipClientID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InsureShipApiKey'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.InsureShipApiKey);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'WarehouseStoreID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.WarehouseStoreID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ManagedInHub'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ManagedInHub);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderSourceID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.OrderSourceID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'PlatformAmazonCarrierID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.PlatformAmazonCarrierID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ContinuationToken'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ContinuationToken);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'ShouldMigrate'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.ShouldMigrate);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'StoreID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID 
		{
			// This is distinct from StoreID_Store above. The two names map to different members of
			// OrderMotionStoreFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.StoreID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderMotionEmailAccountID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderMotionEmailAccountID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.OrderMotionEmailAccountID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderMotionBizID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderMotionBizID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionStoreFieldIndex.OrderMotionBizID);}
		}
	}
}
