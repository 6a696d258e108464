using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsStore'.</summary>
	[Serializable]
	public partial class SearsStoreEntity : CommonEntityBase, EntityInterfaces.ISearsStoreEntity
	{
		public SearsStoreEntity() : base("SearsStoreEntity") { InitClassEmpty(null, null); }
		public SearsStoreEntity(IEntityFields2 fields) : base("SearsStoreEntity") { InitClassEmpty(null, fields); }
		public SearsStoreEntity(IValidator validator) : base("SearsStoreEntity") { InitClassEmpty(validator, null); }
		public SearsStoreEntity(long sellerID) : this(sellerID, null) { }
		public SearsStoreEntity(long sellerID, IValidator validator) : base("SearsStoreEntity") { InitClassEmpty(validator, null); this.SellerID = sellerID; }

		/// <summary>Deserialization constructor.</summary>
		protected SearsStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.SearsStoreRelations Relations
		{
			get { return new RelationClasses.SearsStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearsStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsStoreEntityFactory));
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
			get { return (int)EntityType.SearsStoreEntity; }
		}

		/// <summary>The StoreID property of the entity SearsStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.StoreID, true); } set { SetValue((int)SearsStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity SearsStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)SearsStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity SearsStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.License, true); } set { SetValue((int)SearsStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity SearsStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Edition, true); } set { SetValue((int)SearsStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity SearsStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.TypeCode, true); } set { SetValue((int)SearsStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity SearsStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Enabled, true); } set { SetValue((int)SearsStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity SearsStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SetupComplete, true); } set { SetValue((int)SearsStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity SearsStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.StoreName, true); } set { SetValue((int)SearsStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity SearsStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Company, true); } set { SetValue((int)SearsStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity SearsStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Street1, true); } set { SetValue((int)SearsStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity SearsStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Street2, true); } set { SetValue((int)SearsStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity SearsStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Street3, true); } set { SetValue((int)SearsStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity SearsStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.City, true); } set { SetValue((int)SearsStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity SearsStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.StateProvCode, true); } set { SetValue((int)SearsStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity SearsStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.PostalCode, true); } set { SetValue((int)SearsStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity SearsStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.CountryCode, true); } set { SetValue((int)SearsStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity SearsStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Phone, true); } set { SetValue((int)SearsStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity SearsStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Fax, true); } set { SetValue((int)SearsStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity SearsStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Email, true); } set { SetValue((int)SearsStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity SearsStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Website, true); } set { SetValue((int)SearsStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity SearsStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.AutoDownload, true); } set { SetValue((int)SearsStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity SearsStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)SearsStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity SearsStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)SearsStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity SearsStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)SearsStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity SearsStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)SearsStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity SearsStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)SearsStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity SearsStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)SearsStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity SearsStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)SearsStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity SearsStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)SearsStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity SearsStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)SearsStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity SearsStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)SearsStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity SearsStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)SearsStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity SearsStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)SearsStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity SearsStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)SearsStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity SearsStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)SearsStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity SearsStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)SearsStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity SearsStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)SearsStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity SearsStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)SearsStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity SearsStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)SearsStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The SearsEmail property of the entity SearsStore.</summary>
		public virtual string SearsEmail
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SearsEmail, true); } set { SetValue((int)SearsStoreFieldIndex.SearsEmail, value); }
		}

		/// <summary>The Password property of the entity SearsStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Password, true); } set { SetValue((int)SearsStoreFieldIndex.Password, value); }
		}

		/// <summary>The SecretKey property of the entity SearsStore.</summary>
		public virtual string SecretKey
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SecretKey, true); } set { SetValue((int)SearsStoreFieldIndex.SecretKey, value); }
		}

		/// <summary>The SellerID property of the entity SearsStore.</summary>
		public virtual long SellerID
		{
			get { return (long)GetValue((int)SearsStoreFieldIndex.SellerID, true); } set { SetValue((int)SearsStoreFieldIndex.SellerID, value); }
		}

		/// <summary>The SellerName property of the entity SearsStore.</summary>
		public virtual string SellerName
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SellerName, true); } set { SetValue((int)SearsStoreFieldIndex.SellerName, value); }
		}

		/// <summary>The EmailAddress property of the entity SearsStore.</summary>
		public virtual string EmailAddress
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.EmailAddress, true); } set { SetValue((int)SearsStoreFieldIndex.EmailAddress, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsStoreEntity(this, objectMap);
		}
	}
}
