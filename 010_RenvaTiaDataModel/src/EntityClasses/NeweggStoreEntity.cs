using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NeweggStore'.</summary>
	[Serializable]
	public partial class NeweggStoreEntity : CommonEntityBase, EntityInterfaces.INeweggStoreEntity
	{
		public NeweggStoreEntity() : base("NeweggStoreEntity") { InitClassEmpty(null, null); }
		public NeweggStoreEntity(IEntityFields2 fields) : base("NeweggStoreEntity") { InitClassEmpty(null, fields); }
		public NeweggStoreEntity(IValidator validator) : base("NeweggStoreEntity") { InitClassEmpty(validator, null); }
		public NeweggStoreEntity(long neweggStoreID) : this(neweggStoreID, null) { }
		public NeweggStoreEntity(long neweggStoreID, IValidator validator) : base("NeweggStoreEntity") { InitClassEmpty(validator, null); this.NeweggStoreID = neweggStoreID; }

		/// <summary>Deserialization constructor.</summary>
		protected NeweggStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.NeweggStoreRelations Relations
		{
			get { return new RelationClasses.NeweggStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NeweggStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NeweggStoreEntityFactory));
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
			get { return (int)EntityType.NeweggStoreEntity; }
		}

		/// <summary>The StoreID property of the entity NeweggStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.StoreID, true); } set { SetValue((int)NeweggStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity NeweggStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)NeweggStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity NeweggStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.License, true); } set { SetValue((int)NeweggStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity NeweggStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Edition, true); } set { SetValue((int)NeweggStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity NeweggStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.TypeCode, true); } set { SetValue((int)NeweggStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity NeweggStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Enabled, true); } set { SetValue((int)NeweggStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity NeweggStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.SetupComplete, true); } set { SetValue((int)NeweggStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity NeweggStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.StoreName, true); } set { SetValue((int)NeweggStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity NeweggStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Company, true); } set { SetValue((int)NeweggStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity NeweggStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Street1, true); } set { SetValue((int)NeweggStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity NeweggStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Street2, true); } set { SetValue((int)NeweggStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity NeweggStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Street3, true); } set { SetValue((int)NeweggStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity NeweggStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.City, true); } set { SetValue((int)NeweggStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity NeweggStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.StateProvCode, true); } set { SetValue((int)NeweggStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity NeweggStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.PostalCode, true); } set { SetValue((int)NeweggStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity NeweggStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.CountryCode, true); } set { SetValue((int)NeweggStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity NeweggStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Phone, true); } set { SetValue((int)NeweggStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity NeweggStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Fax, true); } set { SetValue((int)NeweggStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity NeweggStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Email, true); } set { SetValue((int)NeweggStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity NeweggStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Website, true); } set { SetValue((int)NeweggStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity NeweggStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.AutoDownload, true); } set { SetValue((int)NeweggStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity NeweggStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)NeweggStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity NeweggStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)NeweggStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity NeweggStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)NeweggStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity NeweggStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)NeweggStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity NeweggStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)NeweggStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity NeweggStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)NeweggStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity NeweggStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)NeweggStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity NeweggStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)NeweggStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity NeweggStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)NeweggStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity NeweggStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)NeweggStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity NeweggStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)NeweggStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity NeweggStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)NeweggStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity NeweggStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)NeweggStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity NeweggStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)NeweggStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity NeweggStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)NeweggStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity NeweggStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)NeweggStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity NeweggStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)NeweggStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity NeweggStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)NeweggStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The SellerID property of the entity NeweggStore.</summary>
		public virtual string SellerID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.SellerID, true); } set { SetValue((int)NeweggStoreFieldIndex.SellerID, value); }
		}

		/// <summary>The SecretKey property of the entity NeweggStore.</summary>
		public virtual string SecretKey
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.SecretKey, true); } set { SetValue((int)NeweggStoreFieldIndex.SecretKey, value); }
		}

		/// <summary>The ExcludeFulfilledByNewegg property of the entity NeweggStore.</summary>
		public virtual string ExcludeFulfilledByNewegg
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ExcludeFulfilledByNewegg, true); } set { SetValue((int)NeweggStoreFieldIndex.ExcludeFulfilledByNewegg, value); }
		}

		/// <summary>The Channel property of the entity NeweggStore.</summary>
		public virtual string Channel
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Channel, true); } set { SetValue((int)NeweggStoreFieldIndex.Channel, value); }
		}

		/// <summary>The NeweggStoreID property of the entity NeweggStore.</summary>
		public virtual long NeweggStoreID
		{
			get { return (long)GetValue((int)NeweggStoreFieldIndex.NeweggStoreID, true); } set { SetValue((int)NeweggStoreFieldIndex.NeweggStoreID, value); }
		}

		/// <summary>The Authorization property of the entity NeweggStore.</summary>
		public virtual string Authorization
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Authorization, true); } set { SetValue((int)NeweggStoreFieldIndex.Authorization, value); }
		}

		/// <summary>The IsMasquerading property of the entity NeweggStore.</summary>
		public virtual bool IsMasquerading
		{
			get { return (bool)GetValue((int)NeweggStoreFieldIndex.IsMasquerading, true); } set { SetValue((int)NeweggStoreFieldIndex.IsMasquerading, value); }
		}

		/// <summary>The ManualDownloadDays property of the entity NeweggStore.</summary>
		public virtual int ManualDownloadDays
		{
			get { return (int)GetValue((int)NeweggStoreFieldIndex.ManualDownloadDays, true); } set { SetValue((int)NeweggStoreFieldIndex.ManualDownloadDays, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.INeweggStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.INeweggStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.INeweggStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyNeweggStoreEntity(this, objectMap);
		}
	}
}
