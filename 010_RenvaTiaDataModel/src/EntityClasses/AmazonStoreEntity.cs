using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonStore'.</summary>
	[Serializable]
	public partial class AmazonStoreEntity : CommonEntityBase, EntityInterfaces.IAmazonStoreEntity
	{
		public AmazonStoreEntity() : base("AmazonStoreEntity") { InitClassEmpty(null, null); }
		public AmazonStoreEntity(IEntityFields2 fields) : base("AmazonStoreEntity") { InitClassEmpty(null, fields); }
		public AmazonStoreEntity(IValidator validator) : base("AmazonStoreEntity") { InitClassEmpty(validator, null); }
		public AmazonStoreEntity(long amazonApi) : this(amazonApi, null) { }
		public AmazonStoreEntity(long amazonApi, IValidator validator) : base("AmazonStoreEntity") { InitClassEmpty(validator, null); this.AmazonApi = amazonApi; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmazonStoreRelations Relations
		{
			get { return new RelationClasses.AmazonStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonStoreEntityFactory));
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
			get { return (int)EntityType.AmazonStoreEntity; }
		}

		/// <summary>The StoreID property of the entity AmazonStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.StoreID, true); } set { SetValue((int)AmazonStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity AmazonStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)AmazonStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity AmazonStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.License, true); } set { SetValue((int)AmazonStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity AmazonStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Edition, true); } set { SetValue((int)AmazonStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity AmazonStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.TypeCode, true); } set { SetValue((int)AmazonStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity AmazonStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Enabled, true); } set { SetValue((int)AmazonStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity AmazonStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.SetupComplete, true); } set { SetValue((int)AmazonStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity AmazonStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.StoreName, true); } set { SetValue((int)AmazonStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity AmazonStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Company, true); } set { SetValue((int)AmazonStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity AmazonStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Street1, true); } set { SetValue((int)AmazonStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity AmazonStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Street2, true); } set { SetValue((int)AmazonStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity AmazonStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Street3, true); } set { SetValue((int)AmazonStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity AmazonStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.City, true); } set { SetValue((int)AmazonStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity AmazonStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.StateProvCode, true); } set { SetValue((int)AmazonStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity AmazonStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.PostalCode, true); } set { SetValue((int)AmazonStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity AmazonStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.CountryCode, true); } set { SetValue((int)AmazonStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity AmazonStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Phone, true); } set { SetValue((int)AmazonStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity AmazonStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Fax, true); } set { SetValue((int)AmazonStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity AmazonStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Email, true); } set { SetValue((int)AmazonStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity AmazonStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Website, true); } set { SetValue((int)AmazonStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity AmazonStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AutoDownload, true); } set { SetValue((int)AmazonStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity AmazonStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)AmazonStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity AmazonStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)AmazonStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity AmazonStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)AmazonStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity AmazonStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)AmazonStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity AmazonStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)AmazonStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity AmazonStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)AmazonStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity AmazonStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)AmazonStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity AmazonStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)AmazonStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity AmazonStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)AmazonStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity AmazonStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)AmazonStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity AmazonStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)AmazonStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity AmazonStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)AmazonStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity AmazonStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)AmazonStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity AmazonStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)AmazonStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity AmazonStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)AmazonStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity AmazonStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)AmazonStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity AmazonStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)AmazonStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity AmazonStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)AmazonStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The AmazonApi property of the entity AmazonStore.</summary>
		public virtual long AmazonApi
		{
			get { return (long)GetValue((int)AmazonStoreFieldIndex.AmazonApi, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonApi, value); }
		}

		/// <summary>The AmazonApiRegion property of the entity AmazonStore.</summary>
		public virtual int AmazonApiRegion
		{
			get { return (int)GetValue((int)AmazonStoreFieldIndex.AmazonApiRegion, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonApiRegion, value); }
		}

		/// <summary>The SellerCentralUsername property of the entity AmazonStore.</summary>
		public virtual string SellerCentralUsername
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.SellerCentralUsername, true); } set { SetValue((int)AmazonStoreFieldIndex.SellerCentralUsername, value); }
		}

		/// <summary>The SellerCentralPassword property of the entity AmazonStore.</summary>
		public virtual string SellerCentralPassword
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.SellerCentralPassword, true); } set { SetValue((int)AmazonStoreFieldIndex.SellerCentralPassword, value); }
		}

		/// <summary>The MerchantName property of the entity AmazonStore.</summary>
		public virtual string MerchantName
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantName, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantName, value); }
		}

		/// <summary>The MerchantToken property of the entity AmazonStore.</summary>
		public virtual string MerchantToken
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantToken, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantToken, value); }
		}

		/// <summary>The AccessKeyID property of the entity AmazonStore.</summary>
		public virtual string AccessKeyID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AccessKeyID, true); } set { SetValue((int)AmazonStoreFieldIndex.AccessKeyID, value); }
		}

		/// <summary>The AuthToken property of the entity AmazonStore.</summary>
		public virtual string AuthToken
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AuthToken, true); } set { SetValue((int)AmazonStoreFieldIndex.AuthToken, value); }
		}

		/// <summary>The Cookie property of the entity AmazonStore.</summary>
		public virtual string Cookie
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Cookie, true); } set { SetValue((int)AmazonStoreFieldIndex.Cookie, value); }
		}

		/// <summary>The CookieExpires property of the entity AmazonStore.</summary>
		public virtual string CookieExpires
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.CookieExpires, true); } set { SetValue((int)AmazonStoreFieldIndex.CookieExpires, value); }
		}

		/// <summary>The CookieWaitUntil property of the entity AmazonStore.</summary>
		public virtual DateTime CookieWaitUntil
		{
			get { return (DateTime)GetValue((int)AmazonStoreFieldIndex.CookieWaitUntil, true); } set { SetValue((int)AmazonStoreFieldIndex.CookieWaitUntil, value); }
		}

		/// <summary>The Certificate property of the entity AmazonStore.</summary>
		public virtual DateTime Certificate
		{
			get { return (DateTime)GetValue((int)AmazonStoreFieldIndex.Certificate, true); } set { SetValue((int)AmazonStoreFieldIndex.Certificate, value); }
		}

		/// <summary>The WeightDownloads property of the entity AmazonStore.</summary>
		public virtual byte[] WeightDownloads
		{
			get { return (byte[])GetValue((int)AmazonStoreFieldIndex.WeightDownloads, true); } set { SetValue((int)AmazonStoreFieldIndex.WeightDownloads, value); }
		}

		/// <summary>The MerchantID property of the entity AmazonStore.</summary>
		public virtual string MerchantID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantID, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantID, value); }
		}

		/// <summary>The MarketplaceID property of the entity AmazonStore.</summary>
		public virtual string MarketplaceID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MarketplaceID, true); } set { SetValue((int)AmazonStoreFieldIndex.MarketplaceID, value); }
		}

		/// <summary>The ExcludeFBA property of the entity AmazonStore.</summary>
		public virtual string ExcludeFBA
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.ExcludeFBA, true); } set { SetValue((int)AmazonStoreFieldIndex.ExcludeFBA, value); }
		}

		/// <summary>The DomainName property of the entity AmazonStore.</summary>
		public virtual bool DomainName
		{
			get { return (bool)GetValue((int)AmazonStoreFieldIndex.DomainName, true); } set { SetValue((int)AmazonStoreFieldIndex.DomainName, value); }
		}

		/// <summary>The AmazonVATS property of the entity AmazonStore.</summary>
		public virtual string AmazonVATS
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AmazonVATS, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonVATS, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonStoreEntity(this, objectMap);
		}
	}
}
