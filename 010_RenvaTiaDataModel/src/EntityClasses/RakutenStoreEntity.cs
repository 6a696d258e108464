using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RakutenStore'.</summary>
	[Serializable]
	public partial class RakutenStoreEntity : CommonEntityBase, EntityInterfaces.IRakutenStoreEntity
	{
		public RakutenStoreEntity() : base("RakutenStoreEntity") { InitClassEmpty(null, null); }
		public RakutenStoreEntity(IEntityFields2 fields) : base("RakutenStoreEntity") { InitClassEmpty(null, fields); }
		public RakutenStoreEntity(IValidator validator) : base("RakutenStoreEntity") { InitClassEmpty(validator, null); }
		public RakutenStoreEntity(string storeID) : this(storeID, null) { }
		public RakutenStoreEntity(string storeID, IValidator validator) : base("RakutenStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected RakutenStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.RakutenStoreRelations Relations
		{
			get { return new RelationClasses.RakutenStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.RakutenStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RakutenStoreEntityFactory));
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
			get { return (int)EntityType.RakutenStoreEntity; }
		}

		/// <summary>The StoreID property of the entity RakutenStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.StoreID, true); } set { SetValue((int)RakutenStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity RakutenStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)RakutenStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity RakutenStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.License, true); } set { SetValue((int)RakutenStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity RakutenStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Edition, true); } set { SetValue((int)RakutenStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity RakutenStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.TypeCode, true); } set { SetValue((int)RakutenStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity RakutenStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Enabled, true); } set { SetValue((int)RakutenStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity RakutenStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.SetupComplete, true); } set { SetValue((int)RakutenStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity RakutenStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.StoreName, true); } set { SetValue((int)RakutenStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity RakutenStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Company, true); } set { SetValue((int)RakutenStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity RakutenStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Street1, true); } set { SetValue((int)RakutenStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity RakutenStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Street2, true); } set { SetValue((int)RakutenStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity RakutenStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Street3, true); } set { SetValue((int)RakutenStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity RakutenStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.City, true); } set { SetValue((int)RakutenStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity RakutenStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.StateProvCode, true); } set { SetValue((int)RakutenStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity RakutenStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.PostalCode, true); } set { SetValue((int)RakutenStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity RakutenStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.CountryCode, true); } set { SetValue((int)RakutenStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity RakutenStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Phone, true); } set { SetValue((int)RakutenStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity RakutenStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Fax, true); } set { SetValue((int)RakutenStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity RakutenStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Email, true); } set { SetValue((int)RakutenStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity RakutenStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.Website, true); } set { SetValue((int)RakutenStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity RakutenStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.AutoDownload, true); } set { SetValue((int)RakutenStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity RakutenStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)RakutenStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity RakutenStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)RakutenStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity RakutenStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)RakutenStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity RakutenStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)RakutenStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity RakutenStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)RakutenStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity RakutenStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)RakutenStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity RakutenStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)RakutenStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity RakutenStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)RakutenStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity RakutenStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)RakutenStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity RakutenStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)RakutenStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity RakutenStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)RakutenStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity RakutenStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)RakutenStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity RakutenStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)RakutenStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity RakutenStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)RakutenStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity RakutenStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)RakutenStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity RakutenStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)RakutenStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity RakutenStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)RakutenStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity RakutenStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)RakutenStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The AuthKey property of the entity RakutenStore.</summary>
		public virtual string AuthKey
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.AuthKey, true); } set { SetValue((int)RakutenStoreFieldIndex.AuthKey, value); }
		}

		/// <summary>The MarketplaceID property of the entity RakutenStore.</summary>
		public virtual string MarketplaceID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.MarketplaceID, true); } set { SetValue((int)RakutenStoreFieldIndex.MarketplaceID, value); }
		}

		/// <summary>The ShopURL property of the entity RakutenStore.</summary>
		public virtual string ShopURL
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ShopURL, true); } set { SetValue((int)RakutenStoreFieldIndex.ShopURL, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IRakutenStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IRakutenStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IRakutenStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyRakutenStoreEntity(this, objectMap);
		}
	}
}
