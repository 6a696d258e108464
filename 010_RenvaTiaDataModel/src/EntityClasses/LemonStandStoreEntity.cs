using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandStore'.</summary>
	[Serializable]
	public partial class LemonStandStoreEntity : CommonEntityBase
	{
		public LemonStandStoreEntity() : base("LemonStandStoreEntity") { InitClassEmpty(null, null); }
		public LemonStandStoreEntity(IEntityFields2 fields) : base("LemonStandStoreEntity") { InitClassEmpty(null, fields); }
		public LemonStandStoreEntity(IValidator validator) : base("LemonStandStoreEntity") { InitClassEmpty(validator, null); }
		public LemonStandStoreEntity(long token) : this(token, null) { }
		public LemonStandStoreEntity(long token, IValidator validator) : base("LemonStandStoreEntity") { InitClassEmpty(validator, null); this.Token = token; }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.LemonStandStoreRelations Relations
		{
			get { return new RelationClasses.LemonStandStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandStoreEntityFactory));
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
			get { return (int)EntityType.LemonStandStoreEntity; }
		}

		/// <summary>The StoreID property of the entity LemonStandStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StoreID, true); } set { SetValue((int)LemonStandStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity LemonStandStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)LemonStandStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity LemonStandStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.License, true); } set { SetValue((int)LemonStandStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity LemonStandStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Edition, true); } set { SetValue((int)LemonStandStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity LemonStandStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.TypeCode, true); } set { SetValue((int)LemonStandStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity LemonStandStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Enabled, true); } set { SetValue((int)LemonStandStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity LemonStandStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.SetupComplete, true); } set { SetValue((int)LemonStandStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity LemonStandStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StoreName, true); } set { SetValue((int)LemonStandStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity LemonStandStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Company, true); } set { SetValue((int)LemonStandStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity LemonStandStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Street1, true); } set { SetValue((int)LemonStandStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity LemonStandStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Street2, true); } set { SetValue((int)LemonStandStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity LemonStandStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Street3, true); } set { SetValue((int)LemonStandStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity LemonStandStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.City, true); } set { SetValue((int)LemonStandStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity LemonStandStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StateProvCode, true); } set { SetValue((int)LemonStandStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity LemonStandStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.PostalCode, true); } set { SetValue((int)LemonStandStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity LemonStandStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.CountryCode, true); } set { SetValue((int)LemonStandStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity LemonStandStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Phone, true); } set { SetValue((int)LemonStandStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity LemonStandStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Fax, true); } set { SetValue((int)LemonStandStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity LemonStandStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Email, true); } set { SetValue((int)LemonStandStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity LemonStandStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.Website, true); } set { SetValue((int)LemonStandStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity LemonStandStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.AutoDownload, true); } set { SetValue((int)LemonStandStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity LemonStandStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)LemonStandStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity LemonStandStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)LemonStandStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity LemonStandStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)LemonStandStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity LemonStandStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)LemonStandStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity LemonStandStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)LemonStandStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity LemonStandStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)LemonStandStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity LemonStandStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)LemonStandStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity LemonStandStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)LemonStandStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity LemonStandStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)LemonStandStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity LemonStandStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)LemonStandStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity LemonStandStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)LemonStandStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity LemonStandStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)LemonStandStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity LemonStandStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)LemonStandStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity LemonStandStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)LemonStandStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity LemonStandStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)LemonStandStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity LemonStandStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)LemonStandStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity LemonStandStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)LemonStandStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity LemonStandStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)LemonStandStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The Token property of the entity LemonStandStore.</summary>
		public virtual long Token
		{
			get { return (long)GetValue((int)LemonStandStoreFieldIndex.Token, true); } set { SetValue((int)LemonStandStoreFieldIndex.Token, value); }
		}

		/// <summary>The StoreURL property of the entity LemonStandStore.</summary>
		public virtual string StoreURL
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StoreURL, true); } set { SetValue((int)LemonStandStoreFieldIndex.StoreURL, value); }
		}

		/// <summary>The StatusCodes property of the entity LemonStandStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StatusCodes, true); } set { SetValue((int)LemonStandStoreFieldIndex.StatusCodes, value); }
		}

	}
}
