using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmeriCommerceStore'.</summary>
	[Serializable]
	public partial class AmeriCommerceStoreEntity : CommonEntityBase, EntityInterfaces.IAmeriCommerceStoreEntity
	{
		public AmeriCommerceStoreEntity() : base("AmeriCommerceStoreEntity") { InitClassEmpty(null, null); }
		public AmeriCommerceStoreEntity(IEntityFields2 fields) : base("AmeriCommerceStoreEntity") { InitClassEmpty(null, fields); }
		public AmeriCommerceStoreEntity(IValidator validator) : base("AmeriCommerceStoreEntity") { InitClassEmpty(validator, null); }
		public AmeriCommerceStoreEntity(long storeID) : this(storeID, null) { }
		public AmeriCommerceStoreEntity(long storeID, IValidator validator) : base("AmeriCommerceStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmeriCommerceStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmeriCommerceStoreRelations Relations
		{
			get { return new RelationClasses.AmeriCommerceStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmeriCommerceStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmeriCommerceStoreEntityFactory));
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
			get { return (int)EntityType.AmeriCommerceStoreEntity; }
		}

		/// <summary>The StoreID property of the entity AmeriCommerceStore.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)AmeriCommerceStoreFieldIndex.StoreID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity AmeriCommerceStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)AmeriCommerceStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity AmeriCommerceStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.License, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity AmeriCommerceStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Edition, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity AmeriCommerceStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.TypeCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity AmeriCommerceStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Enabled, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity AmeriCommerceStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.SetupComplete, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity AmeriCommerceStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StoreName, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity AmeriCommerceStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Company, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity AmeriCommerceStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Street1, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity AmeriCommerceStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Street2, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity AmeriCommerceStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Street3, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity AmeriCommerceStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.City, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity AmeriCommerceStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StateProvCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity AmeriCommerceStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.PostalCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity AmeriCommerceStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.CountryCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity AmeriCommerceStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Phone, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity AmeriCommerceStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Fax, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity AmeriCommerceStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Email, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity AmeriCommerceStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Website, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity AmeriCommerceStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AutoDownload, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity AmeriCommerceStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity AmeriCommerceStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity AmeriCommerceStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity AmeriCommerceStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity AmeriCommerceStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity AmeriCommerceStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity AmeriCommerceStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity AmeriCommerceStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity AmeriCommerceStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity AmeriCommerceStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity AmeriCommerceStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity AmeriCommerceStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity AmeriCommerceStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity AmeriCommerceStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity AmeriCommerceStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity AmeriCommerceStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity AmeriCommerceStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity AmeriCommerceStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The Username property of the entity AmeriCommerceStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Username, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity AmeriCommerceStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Password, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Password, value); }
		}

		/// <summary>The StoreUrl property of the entity AmeriCommerceStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StoreUrl, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The StoreCode property of the entity AmeriCommerceStore.</summary>
		public virtual int StoreCode
		{
			get { return (int)GetValue((int)AmeriCommerceStoreFieldIndex.StoreCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreCode, value); }
		}

		/// <summary>The StatusCodes property of the entity AmeriCommerceStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StatusCodes, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary>The AmeriCommerceUsername property of the entity AmeriCommerceStore.</summary>
		public virtual string AmeriCommerceUsername
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommerceUsername, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommerceUsername, value); }
		}

		/// <summary>The AmeriCommercePassword property of the entity AmeriCommerceStore.</summary>
		public virtual string AmeriCommercePassword
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommercePassword, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommercePassword, value); }
		}

		/// <summary>The UrlSinglesignOn property of the entity AmeriCommerceStore.</summary>
		public virtual string UrlSinglesignOn
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.UrlSinglesignOn, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.UrlSinglesignOn, value); }
		}

		/// <summary>The DownloadStrategy property of the entity AmeriCommerceStore.</summary>
		public virtual int DownloadStrategy
		{
			get { return (int)GetValue((int)AmeriCommerceStoreFieldIndex.DownloadStrategy, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.DownloadStrategy, value); }
		}

		/// <summary>The ReadyCriteria property of the entity AmeriCommerceStore.</summary>
		public virtual string ReadyCriteria
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ReadyCriteria, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ReadyCriteria, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmeriCommerceStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmeriCommerceStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmeriCommerceStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmeriCommerceStoreEntity(this, objectMap);
		}
	}
}
