using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Store'.</summary>
	[Serializable]
	public partial class StoreEntity : CommonEntityBase, EntityInterfaces.IStoreEntity
	{
		public StoreEntity() : base("StoreEntity") { InitClassEmpty(null, null); }
		public StoreEntity(IEntityFields2 fields) : base("StoreEntity") { InitClassEmpty(null, fields); }
		public StoreEntity(IValidator validator) : base("StoreEntity") { InitClassEmpty(validator, null); }
		public StoreEntity(long storeID) : this(storeID, null) { }
		public StoreEntity(long storeID, IValidator validator) : base("StoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected StoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.StoreRelations Relations
		{
			get { return new RelationClasses.StoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.StoreRelations().GetAllRelations();
		}

		/// <summary>Gets the relations of this entity with the field name specified; the sub-types call it in their forms.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			return new RelationCollection();
		}

		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName) => GetRelationsForField(fieldName);

		internal static RelationCollection GetStaticRelationsForField(string fieldName) => GetRelationsForField(fieldName);

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(StoreEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.StoreEntity; }
		}

		/// <summary>The StoreID property of the entity Store.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)StoreFieldIndex.StoreID, true); } set { SetValue((int)StoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity Store.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)StoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity Store.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)StoreFieldIndex.License, true); } set { SetValue((int)StoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity Store.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)StoreFieldIndex.Edition, true); } set { SetValue((int)StoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity Store.</summary>
		public virtual int TypeCode
		{
			get { return (int)GetValue((int)StoreFieldIndex.TypeCode, true); } set { SetValue((int)StoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity Store.</summary>
		public virtual bool Enabled
		{
			get { return (bool)GetValue((int)StoreFieldIndex.Enabled, true); } set { SetValue((int)StoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity Store.</summary>
		public virtual bool SetupComplete
		{
			get { return (bool)GetValue((int)StoreFieldIndex.SetupComplete, true); } set { SetValue((int)StoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity Store.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)StoreFieldIndex.StoreName, true); } set { SetValue((int)StoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity Store.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)StoreFieldIndex.Company, true); } set { SetValue((int)StoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity Store.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)StoreFieldIndex.Street1, true); } set { SetValue((int)StoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity Store.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)StoreFieldIndex.Street2, true); } set { SetValue((int)StoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity Store.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)StoreFieldIndex.Street3, true); } set { SetValue((int)StoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity Store.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)StoreFieldIndex.City, true); } set { SetValue((int)StoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity Store.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)StoreFieldIndex.StateProvCode, true); } set { SetValue((int)StoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity Store.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)StoreFieldIndex.PostalCode, true); } set { SetValue((int)StoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity Store.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)StoreFieldIndex.CountryCode, true); } set { SetValue((int)StoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity Store.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)StoreFieldIndex.Phone, true); } set { SetValue((int)StoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity Store.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)StoreFieldIndex.Fax, true); } set { SetValue((int)StoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity Store.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)StoreFieldIndex.Email, true); } set { SetValue((int)StoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity Store.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)StoreFieldIndex.Website, true); } set { SetValue((int)StoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity Store.</summary>
		public virtual bool AutoDownload
		{
			get { return (bool)GetValue((int)StoreFieldIndex.AutoDownload, true); } set { SetValue((int)StoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity Store.</summary>
		public virtual int AutoDownloadMinutes
		{
			get { return (int)GetValue((int)StoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)StoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity Store.</summary>
		public virtual bool AutoDownloadOnlyAway
		{
			get { return (bool)GetValue((int)StoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)StoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity Store.</summary>
		public virtual Selteza.Shared.Enums.AddressValidationStoreSettingType DomesticAddressValidationSetting
		{
			get { return (Selteza.Shared.Enums.AddressValidationStoreSettingType)GetValue((int)StoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)StoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity Store.</summary>
		public virtual Selteza.Shared.Enums.AddressValidationStoreSettingType InternationalAddressValidationSetting
		{
			get { return (Selteza.Shared.Enums.AddressValidationStoreSettingType)GetValue((int)StoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)StoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity Store.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)StoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)StoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity Store.</summary>
		public virtual long DefaultEmailAccountID
		{
			get { return (long)GetValue((int)StoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)StoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity Store.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)StoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)StoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity Store.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)StoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)StoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity Store.</summary>
		public virtual System.Nullable<int> InitialDownloadDays
		{
			get { return (System.Nullable<int>)GetValue((int)StoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)StoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity Store.</summary>
		public virtual System.Nullable<long> InitialDownloadOrder
		{
			get { return (System.Nullable<long>)GetValue((int)StoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)StoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity Store.</summary>
		public virtual System.Nullable<long> InsureShipClientID
		{
			get { return (System.Nullable<long>)GetValue((int)StoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)StoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity Store.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)StoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)StoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity Store.</summary>
		public virtual System.Nullable<Guid> WarehouseStoreID
		{
			get { return (System.Nullable<Guid>)GetValue((int)StoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)StoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity Store.</summary>
		public virtual bool ManagedInHub
		{
			get { return (bool)GetValue((int)StoreFieldIndex.ManagedInHub, true); } set { SetValue((int)StoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity Store.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)StoreFieldIndex.OrderSourceID, true); } set { SetValue((int)StoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity Store.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)StoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)StoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity Store.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)StoreFieldIndex.ContinuationToken, true); } set { SetValue((int)StoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity Store.</summary>
		public virtual bool ShouldMigrate
		{
			get { return (bool)GetValue((int)StoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)StoreFieldIndex.ShouldMigrate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyStoreEntity(this, objectMap);
		}
	}
}
