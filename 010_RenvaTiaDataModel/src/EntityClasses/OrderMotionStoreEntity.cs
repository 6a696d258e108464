using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderMotionStore'.</summary>
	[Serializable]
	public partial class OrderMotionStoreEntity : CommonEntityBase, EntityInterfaces.IOrderMotionStoreEntity
	{
		public OrderMotionStoreEntity() : base("OrderMotionStoreEntity") { InitClassEmpty(null, null); }
		public OrderMotionStoreEntity(IEntityFields2 fields) : base("OrderMotionStoreEntity") { InitClassEmpty(null, fields); }
		public OrderMotionStoreEntity(IValidator validator) : base("OrderMotionStoreEntity") { InitClassEmpty(validator, null); }
		public OrderMotionStoreEntity(long storeID) : this(storeID, null) { }
		public OrderMotionStoreEntity(long storeID, IValidator validator) : base("OrderMotionStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderMotionStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OrderMotionStoreRelations Relations
		{
			get { return new RelationClasses.OrderMotionStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderMotionStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderMotionStoreEntityFactory));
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
			get { return (int)EntityType.OrderMotionStoreEntity; }
		}

		/// <summary>The StoreID property of the entity OrderMotionStore.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)OrderMotionStoreFieldIndex.StoreID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity OrderMotionStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderMotionStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity OrderMotionStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.License, true); } set { SetValue((int)OrderMotionStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity OrderMotionStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Edition, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity OrderMotionStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.TypeCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity OrderMotionStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Enabled, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity OrderMotionStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.SetupComplete, true); } set { SetValue((int)OrderMotionStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity OrderMotionStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.StoreName, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity OrderMotionStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Company, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity OrderMotionStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Street1, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity OrderMotionStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Street2, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity OrderMotionStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Street3, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity OrderMotionStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.City, true); } set { SetValue((int)OrderMotionStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity OrderMotionStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.StateProvCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity OrderMotionStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.PostalCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity OrderMotionStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.CountryCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity OrderMotionStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Phone, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity OrderMotionStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Fax, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity OrderMotionStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Email, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity OrderMotionStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.Website, true); } set { SetValue((int)OrderMotionStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity OrderMotionStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.AutoDownload, true); } set { SetValue((int)OrderMotionStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity OrderMotionStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)OrderMotionStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity OrderMotionStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)OrderMotionStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity OrderMotionStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)OrderMotionStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity OrderMotionStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)OrderMotionStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity OrderMotionStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity OrderMotionStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity OrderMotionStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity OrderMotionStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity OrderMotionStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)OrderMotionStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity OrderMotionStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)OrderMotionStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity OrderMotionStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity OrderMotionStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)OrderMotionStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity OrderMotionStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity OrderMotionStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity OrderMotionStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity OrderMotionStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity OrderMotionStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity OrderMotionStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)OrderMotionStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The OrderMotionEmailAccountID property of the entity OrderMotionStore.</summary>
		public virtual long OrderMotionEmailAccountID
		{
			get { return (long)GetValue((int)OrderMotionStoreFieldIndex.OrderMotionEmailAccountID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.OrderMotionEmailAccountID, value); }
		}

		/// <summary>The OrderMotionBizID property of the entity OrderMotionStore.</summary>
		public virtual string OrderMotionBizID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.OrderMotionBizID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.OrderMotionBizID, value); }
		}

		/// <summary>The StoreCode property of the entity OrderMotionStore.</summary>
		public virtual long StoreCode
		{
			get { return (long)GetValue((int)OrderMotionStoreFieldIndex.StoreCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StoreCode, value); }
		}

		/// <summary>The CredentialsJson property of the entity OrderMotionStore.</summary>
		public virtual string CredentialsJson
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.CredentialsJson, true); } set { SetValue((int)OrderMotionStoreFieldIndex.CredentialsJson, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderMotionStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderMotionStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderMotionStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderMotionStoreEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'EmailAccountEntity'.</summary>
		public virtual EmailAccountEntity OrderMotionEmailAccount { get; set; }
		EntityInterfaces.IEmailAccountEntity EntityInterfaces.IOrderMotionStoreEntity.OrderMotionEmailAccount => OrderMotionEmailAccount;
	}
}
