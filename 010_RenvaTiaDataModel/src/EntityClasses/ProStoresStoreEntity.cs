using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProStoresStore'.</summary>
	[Serializable]
	public partial class ProStoresStoreEntity : CommonEntityBase
	{
		public ProStoresStoreEntity() : base("ProStoresStoreEntity") { InitClassEmpty(null, null); }
		public ProStoresStoreEntity(IEntityFields2 fields) : base("ProStoresStoreEntity") { InitClassEmpty(null, fields); }
		public ProStoresStoreEntity(IValidator validator) : base("ProStoresStoreEntity") { InitClassEmpty(validator, null); }
		public ProStoresStoreEntity(string storeID) : this(storeID, null) { }
		public ProStoresStoreEntity(string storeID, IValidator validator) : base("ProStoresStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProStoresStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ProStoresStoreRelations Relations
		{
			get { return new RelationClasses.ProStoresStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProStoresStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProStoresStoreEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ProStoresStoreEntity; }
		}

		/// <summary>The StoreID property of the entity ProStoresStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.StoreID, true); } set { SetValue((int)ProStoresStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity ProStoresStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ProStoresStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity ProStoresStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.License, true); } set { SetValue((int)ProStoresStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity ProStoresStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Edition, true); } set { SetValue((int)ProStoresStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity ProStoresStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.TypeCode, true); } set { SetValue((int)ProStoresStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity ProStoresStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Enabled, true); } set { SetValue((int)ProStoresStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity ProStoresStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.SetupComplete, true); } set { SetValue((int)ProStoresStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity ProStoresStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.StoreName, true); } set { SetValue((int)ProStoresStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity ProStoresStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Company, true); } set { SetValue((int)ProStoresStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity ProStoresStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Street1, true); } set { SetValue((int)ProStoresStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity ProStoresStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Street2, true); } set { SetValue((int)ProStoresStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity ProStoresStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Street3, true); } set { SetValue((int)ProStoresStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity ProStoresStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.City, true); } set { SetValue((int)ProStoresStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity ProStoresStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.StateProvCode, true); } set { SetValue((int)ProStoresStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity ProStoresStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.PostalCode, true); } set { SetValue((int)ProStoresStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity ProStoresStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.CountryCode, true); } set { SetValue((int)ProStoresStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity ProStoresStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Phone, true); } set { SetValue((int)ProStoresStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity ProStoresStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Fax, true); } set { SetValue((int)ProStoresStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity ProStoresStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Email, true); } set { SetValue((int)ProStoresStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity ProStoresStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Website, true); } set { SetValue((int)ProStoresStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity ProStoresStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.AutoDownload, true); } set { SetValue((int)ProStoresStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity ProStoresStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)ProStoresStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity ProStoresStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)ProStoresStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity ProStoresStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)ProStoresStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity ProStoresStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)ProStoresStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity ProStoresStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)ProStoresStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity ProStoresStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)ProStoresStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity ProStoresStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)ProStoresStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity ProStoresStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)ProStoresStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity ProStoresStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)ProStoresStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity ProStoresStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)ProStoresStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity ProStoresStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)ProStoresStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity ProStoresStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)ProStoresStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity ProStoresStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)ProStoresStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity ProStoresStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)ProStoresStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity ProStoresStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)ProStoresStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity ProStoresStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)ProStoresStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity ProStoresStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)ProStoresStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity ProStoresStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)ProStoresStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The ShortName property of the entity ProStoresStore.</summary>
		public virtual string ShortName
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ShortName, true); } set { SetValue((int)ProStoresStoreFieldIndex.ShortName, value); }
		}

		/// <summary>The Username property of the entity ProStoresStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Username, true); } set { SetValue((int)ProStoresStoreFieldIndex.Username, value); }
		}

		/// <summary>The LoginMethod property of the entity ProStoresStore.</summary>
		public virtual string LoginMethod
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LoginMethod, true); } set { SetValue((int)ProStoresStoreFieldIndex.LoginMethod, value); }
		}

		/// <summary>The ApiEntryPoint property of the entity ProStoresStore.</summary>
		public virtual string ApiEntryPoint
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiEntryPoint, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiEntryPoint, value); }
		}

		/// <summary>The ApiToken property of the entity ProStoresStore.</summary>
		public virtual string ApiToken
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiToken, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiToken, value); }
		}

		/// <summary>The ApiStorefrontUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiStorefrontUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiStorefrontUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiStorefrontUrl, value); }
		}

		/// <summary>The ApiTokenLogonUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiTokenLogonUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiTokenLogonUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiTokenLogonUrl, value); }
		}

		/// <summary>The ApiXteUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiXteUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiXteUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiXteUrl, value); }
		}

		/// <summary>The ApiRestSecureUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiRestSecureUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestSecureUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestSecureUrl, value); }
		}

		/// <summary>The ApiRestNonSecureUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiRestNonSecureUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestNonSecureUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestNonSecureUrl, value); }
		}

		/// <summary>The ApiRestScriptSuffix property of the entity ProStoresStore.</summary>
		public virtual string ApiRestScriptSuffix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestScriptSuffix, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestScriptSuffix, value); }
		}

		/// <summary>The LegacyAdminUrl property of the entity ProStoresStore.</summary>
		public virtual string LegacyAdminUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyAdminUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyAdminUrl, value); }
		}

		/// <summary>The LegacyXtePath property of the entity ProStoresStore.</summary>
		public virtual string LegacyXtePath
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyXtePath, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyXtePath, value); }
		}

		/// <summary>The LegacyPrefix property of the entity ProStoresStore.</summary>
		public virtual string LegacyPrefix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyPrefix, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyPrefix, value); }
		}

		/// <summary>The LegacyPassword property of the entity ProStoresStore.</summary>
		public virtual string LegacyPassword
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyPassword, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyPassword, value); }
		}

		/// <summary>The LegacyCanUpgrade property of the entity ProStoresStore.</summary>
		public virtual string LegacyCanUpgrade
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyCanUpgrade, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyCanUpgrade, value); }
		}

	}
}
