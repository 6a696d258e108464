using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetStore'.</summary>
	[Serializable]
	public partial class JetStoreEntity : CommonEntityBase, EntityInterfaces.IJetStoreEntity
	{
		public JetStoreEntity() : base("JetStoreEntity") { InitClassEmpty(null, null); }
		public JetStoreEntity(IEntityFields2 fields) : base("JetStoreEntity") { InitClassEmpty(null, fields); }
		public JetStoreEntity(IValidator validator) : base("JetStoreEntity") { InitClassEmpty(validator, null); }
		public JetStoreEntity(long storeID) : this(storeID, null) { }
		public JetStoreEntity(long storeID, IValidator validator) : base("JetStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected JetStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.JetStoreRelations Relations
		{
			get { return new RelationClasses.JetStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetStoreEntityFactory));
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
			get { return (int)EntityType.JetStoreEntity; }
		}

		/// <summary>The StoreID property of the entity JetStore.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)JetStoreFieldIndex.StoreID, true); } set { SetValue((int)JetStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity JetStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)JetStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity JetStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.License, true); } set { SetValue((int)JetStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity JetStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Edition, true); } set { SetValue((int)JetStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity JetStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.TypeCode, true); } set { SetValue((int)JetStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity JetStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Enabled, true); } set { SetValue((int)JetStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity JetStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.SetupComplete, true); } set { SetValue((int)JetStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity JetStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.StoreName, true); } set { SetValue((int)JetStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity JetStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Company, true); } set { SetValue((int)JetStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity JetStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Street1, true); } set { SetValue((int)JetStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity JetStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Street2, true); } set { SetValue((int)JetStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity JetStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Street3, true); } set { SetValue((int)JetStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity JetStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.City, true); } set { SetValue((int)JetStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity JetStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.StateProvCode, true); } set { SetValue((int)JetStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity JetStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.PostalCode, true); } set { SetValue((int)JetStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity JetStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.CountryCode, true); } set { SetValue((int)JetStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity JetStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Phone, true); } set { SetValue((int)JetStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity JetStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Fax, true); } set { SetValue((int)JetStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity JetStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Email, true); } set { SetValue((int)JetStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity JetStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Website, true); } set { SetValue((int)JetStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity JetStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.AutoDownload, true); } set { SetValue((int)JetStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity JetStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)JetStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity JetStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)JetStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity JetStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)JetStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity JetStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)JetStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity JetStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)JetStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity JetStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)JetStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity JetStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)JetStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity JetStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)JetStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity JetStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)JetStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity JetStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)JetStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity JetStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)JetStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity JetStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)JetStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity JetStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)JetStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity JetStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)JetStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity JetStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)JetStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity JetStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)JetStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity JetStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)JetStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity JetStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)JetStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The ApiUser property of the entity JetStore.</summary>
		public virtual string ApiUser
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ApiUser, true); } set { SetValue((int)JetStoreFieldIndex.ApiUser, value); }
		}

		/// <summary>The Secret property of the entity JetStore.</summary>
		public virtual string Secret
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Secret, true); } set { SetValue((int)JetStoreFieldIndex.Secret, value); }
		}

		/// <summary>The MerchantID property of the entity JetStore.</summary>
		public virtual string MerchantID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.MerchantID, true); } set { SetValue((int)JetStoreFieldIndex.MerchantID, value); }
		}

		/// <summary>The PrimaryFulfillmentNode property of the entity JetStore.</summary>
		public virtual string PrimaryFulfillmentNode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.PrimaryFulfillmentNode, true); } set { SetValue((int)JetStoreFieldIndex.PrimaryFulfillmentNode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IJetStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IJetStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetStoreEntity(this, objectMap);
		}
	}
}
