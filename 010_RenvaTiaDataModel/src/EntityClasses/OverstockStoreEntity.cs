using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockStore'.</summary>
	[Serializable]
	public partial class OverstockStoreEntity : CommonEntityBase, EntityInterfaces.IOverstockStoreEntity
	{
		public OverstockStoreEntity() : base("OverstockStoreEntity") { InitClassEmpty(null, null); }
		public OverstockStoreEntity(IEntityFields2 fields) : base("OverstockStoreEntity") { InitClassEmpty(null, fields); }
		public OverstockStoreEntity(IValidator validator) : base("OverstockStoreEntity") { InitClassEmpty(validator, null); }
		public OverstockStoreEntity(long storeID) : this(storeID, null) { }
		public OverstockStoreEntity(long storeID, IValidator validator) : base("OverstockStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OverstockStoreRelations Relations
		{
			get { return new RelationClasses.OverstockStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OverstockStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockStoreEntityFactory));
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
			get { return (int)EntityType.OverstockStoreEntity; }
		}

		/// <summary>The StoreID property of the entity OverstockStore.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)OverstockStoreFieldIndex.StoreID, true); } set { SetValue((int)OverstockStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity OverstockStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OverstockStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity OverstockStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.License, true); } set { SetValue((int)OverstockStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity OverstockStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Edition, true); } set { SetValue((int)OverstockStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity OverstockStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.TypeCode, true); } set { SetValue((int)OverstockStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity OverstockStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Enabled, true); } set { SetValue((int)OverstockStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity OverstockStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.SetupComplete, true); } set { SetValue((int)OverstockStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity OverstockStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.StoreName, true); } set { SetValue((int)OverstockStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity OverstockStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Company, true); } set { SetValue((int)OverstockStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity OverstockStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Street1, true); } set { SetValue((int)OverstockStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity OverstockStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Street2, true); } set { SetValue((int)OverstockStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity OverstockStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Street3, true); } set { SetValue((int)OverstockStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity OverstockStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.City, true); } set { SetValue((int)OverstockStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity OverstockStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.StateProvCode, true); } set { SetValue((int)OverstockStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity OverstockStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.PostalCode, true); } set { SetValue((int)OverstockStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity OverstockStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.CountryCode, true); } set { SetValue((int)OverstockStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity OverstockStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Phone, true); } set { SetValue((int)OverstockStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity OverstockStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Fax, true); } set { SetValue((int)OverstockStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity OverstockStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Email, true); } set { SetValue((int)OverstockStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity OverstockStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Website, true); } set { SetValue((int)OverstockStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity OverstockStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.AutoDownload, true); } set { SetValue((int)OverstockStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity OverstockStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)OverstockStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity OverstockStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)OverstockStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity OverstockStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)OverstockStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity OverstockStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)OverstockStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity OverstockStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)OverstockStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity OverstockStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)OverstockStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity OverstockStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)OverstockStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity OverstockStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)OverstockStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity OverstockStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)OverstockStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity OverstockStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)OverstockStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity OverstockStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)OverstockStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity OverstockStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)OverstockStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity OverstockStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)OverstockStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity OverstockStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)OverstockStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity OverstockStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)OverstockStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity OverstockStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)OverstockStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity OverstockStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)OverstockStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity OverstockStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)OverstockStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The Username property of the entity OverstockStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Username, true); } set { SetValue((int)OverstockStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity OverstockStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Password, true); } set { SetValue((int)OverstockStoreFieldIndex.Password, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockStoreEntity(this, objectMap);
		}
	}
}
