using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayPalStore'.</summary>
	[Serializable]
	public partial class PayPalStoreEntity : CommonEntityBase, EntityInterfaces.IPayPalStoreEntity
	{
		public PayPalStoreEntity() : base("PayPalStoreEntity") { InitClassEmpty(null, null); }
		public PayPalStoreEntity(IEntityFields2 fields) : base("PayPalStoreEntity") { InitClassEmpty(null, fields); }
		public PayPalStoreEntity(IValidator validator) : base("PayPalStoreEntity") { InitClassEmpty(validator, null); }
		public PayPalStoreEntity(long apiCredentialType) : this(apiCredentialType, null) { }
		public PayPalStoreEntity(long apiCredentialType, IValidator validator) : base("PayPalStoreEntity") { InitClassEmpty(validator, null); this.ApiCredentialType = apiCredentialType; }

		/// <summary>Deserialization constructor.</summary>
		protected PayPalStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.PayPalStoreRelations Relations
		{
			get { return new RelationClasses.PayPalStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PayPalStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayPalStoreEntityFactory));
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
			get { return (int)EntityType.PayPalStoreEntity; }
		}

		/// <summary>The StoreID property of the entity PayPalStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.StoreID, true); } set { SetValue((int)PayPalStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity PayPalStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)PayPalStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity PayPalStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.License, true); } set { SetValue((int)PayPalStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity PayPalStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Edition, true); } set { SetValue((int)PayPalStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity PayPalStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.TypeCode, true); } set { SetValue((int)PayPalStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity PayPalStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Enabled, true); } set { SetValue((int)PayPalStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity PayPalStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.SetupComplete, true); } set { SetValue((int)PayPalStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity PayPalStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.StoreName, true); } set { SetValue((int)PayPalStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity PayPalStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Company, true); } set { SetValue((int)PayPalStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity PayPalStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Street1, true); } set { SetValue((int)PayPalStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity PayPalStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Street2, true); } set { SetValue((int)PayPalStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity PayPalStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Street3, true); } set { SetValue((int)PayPalStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity PayPalStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.City, true); } set { SetValue((int)PayPalStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity PayPalStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.StateProvCode, true); } set { SetValue((int)PayPalStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity PayPalStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.PostalCode, true); } set { SetValue((int)PayPalStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity PayPalStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.CountryCode, true); } set { SetValue((int)PayPalStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity PayPalStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Phone, true); } set { SetValue((int)PayPalStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity PayPalStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Fax, true); } set { SetValue((int)PayPalStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity PayPalStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Email, true); } set { SetValue((int)PayPalStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity PayPalStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.Website, true); } set { SetValue((int)PayPalStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity PayPalStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.AutoDownload, true); } set { SetValue((int)PayPalStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity PayPalStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)PayPalStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity PayPalStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)PayPalStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity PayPalStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)PayPalStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity PayPalStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)PayPalStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity PayPalStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)PayPalStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity PayPalStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)PayPalStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity PayPalStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)PayPalStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity PayPalStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)PayPalStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity PayPalStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)PayPalStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity PayPalStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)PayPalStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity PayPalStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)PayPalStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity PayPalStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)PayPalStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity PayPalStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)PayPalStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity PayPalStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)PayPalStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity PayPalStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)PayPalStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity PayPalStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)PayPalStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity PayPalStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)PayPalStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity PayPalStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)PayPalStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The ApiCredentialType property of the entity PayPalStore.</summary>
		public virtual long ApiCredentialType
		{
			get { return (long)GetValue((int)PayPalStoreFieldIndex.ApiCredentialType, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiCredentialType, value); }
		}

		/// <summary>The ApiUserName property of the entity PayPalStore.</summary>
		public virtual short ApiUserName
		{
			get { return (short)GetValue((int)PayPalStoreFieldIndex.ApiUserName, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiUserName, value); }
		}

		/// <summary>The ApiPassword property of the entity PayPalStore.</summary>
		public virtual string ApiPassword
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiPassword, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiPassword, value); }
		}

		/// <summary>The ApiSignature property of the entity PayPalStore.</summary>
		public virtual string ApiSignature
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiSignature, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiSignature, value); }
		}

		/// <summary>The ApiCertificate property of the entity PayPalStore.</summary>
		public virtual string ApiCertificate
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiCertificate, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiCertificate, value); }
		}

		/// <summary>The LastTransactionDate property of the entity PayPalStore.</summary>
		public virtual byte[] LastTransactionDate
		{
			get { return (byte[])GetValue((int)PayPalStoreFieldIndex.LastTransactionDate, true); } set { SetValue((int)PayPalStoreFieldIndex.LastTransactionDate, value); }
		}

		/// <summary>The LastValidTransactionDate property of the entity PayPalStore.</summary>
		public virtual DateTime LastValidTransactionDate
		{
			get { return (DateTime)GetValue((int)PayPalStoreFieldIndex.LastValidTransactionDate, true); } set { SetValue((int)PayPalStoreFieldIndex.LastValidTransactionDate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPayPalStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPayPalStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPayPalStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPayPalStoreEntity(this, objectMap);
		}
	}
}
