using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarketplaceAdvisorStore'.</summary>
	[Serializable]
	public partial class MarketplaceAdvisorStoreEntity : CommonEntityBase
	{
		public MarketplaceAdvisorStoreEntity() : base("MarketplaceAdvisorStoreEntity") { InitClassEmpty(null, null); }
		public MarketplaceAdvisorStoreEntity(IEntityFields2 fields) : base("MarketplaceAdvisorStoreEntity") { InitClassEmpty(null, fields); }
		public MarketplaceAdvisorStoreEntity(IValidator validator) : base("MarketplaceAdvisorStoreEntity") { InitClassEmpty(validator, null); }
		public MarketplaceAdvisorStoreEntity(long marketplaceAdvisorStoreID) : this(marketplaceAdvisorStoreID, null) { }
		public MarketplaceAdvisorStoreEntity(long marketplaceAdvisorStoreID, IValidator validator) : base("MarketplaceAdvisorStoreEntity") { InitClassEmpty(validator, null); this.MarketplaceAdvisorStoreID = marketplaceAdvisorStoreID; }

		/// <summary>Deserialization constructor.</summary>
		protected MarketplaceAdvisorStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.MarketplaceAdvisorStoreRelations Relations
		{
			get { return new RelationClasses.MarketplaceAdvisorStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MarketplaceAdvisorStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorStoreEntityFactory));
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
			get { return (int)EntityType.MarketplaceAdvisorStoreEntity; }
		}

		/// <summary>The AccountType property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AccountType
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountType, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountType, value); }
		}

		/// <summary>The Username property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Username, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Password, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Password, value); }
		}

		/// <summary>The StoreID_Store property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string StoreID_Store
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID_Store, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID_Store, value); }
		}

		/// <summary>The RowVersion property of the entity MarketplaceAdvisorStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)MarketplaceAdvisorStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.License, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Edition, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.TypeCode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Enabled, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.SetupComplete, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreName, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Company, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Street1, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Street2, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Street3, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.City, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.StateProvCode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.PostalCode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.CountryCode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Phone, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Fax, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Email, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Website, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownload, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The StoreID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The DownloadFlags property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string DownloadFlags
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.DownloadFlags, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.DownloadFlags, value); }
		}

		/// <summary>The MarketplaceAdvisorStoreID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual long MarketplaceAdvisorStoreID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorStoreFieldIndex.MarketplaceAdvisorStoreID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.MarketplaceAdvisorStoreID, value); }
		}

		/// <summary>The AccountUsername property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AccountUsername
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountUsername, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountUsername, value); }
		}

		/// <summary>The AccountPassword property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AccountPassword
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountPassword, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountPassword, value); }
		}

		/// <summary>The ProductionMode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int ProductionMode
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ProductionMode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ProductionMode, value); }
		}

		/// <summary>The UnshippedExpirationDays property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int UnshippedExpirationDays
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.UnshippedExpirationDays, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.UnshippedExpirationDays, value); }
		}

	}
}
