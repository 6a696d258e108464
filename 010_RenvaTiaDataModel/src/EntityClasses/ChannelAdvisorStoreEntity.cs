using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChannelAdvisorStore'.</summary>
	[Serializable]
	public partial class ChannelAdvisorStoreEntity : CommonEntityBase, EntityInterfaces.IChannelAdvisorStoreEntity
	{
		public ChannelAdvisorStoreEntity() : base("ChannelAdvisorStoreEntity") { InitClassEmpty(null, null); }
		public ChannelAdvisorStoreEntity(IEntityFields2 fields) : base("ChannelAdvisorStoreEntity") { InitClassEmpty(null, fields); }
		public ChannelAdvisorStoreEntity(IValidator validator) : base("ChannelAdvisorStoreEntity") { InitClassEmpty(validator, null); }
		public ChannelAdvisorStoreEntity(long accountKey) : this(accountKey, null) { }
		public ChannelAdvisorStoreEntity(long accountKey, IValidator validator) : base("ChannelAdvisorStoreEntity") { InitClassEmpty(validator, null); this.AccountKey = accountKey; }

		/// <summary>Deserialization constructor.</summary>
		protected ChannelAdvisorStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ChannelAdvisorStoreRelations Relations
		{
			get { return new RelationClasses.ChannelAdvisorStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ChannelAdvisorStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorStoreEntityFactory));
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
			get { return (int)EntityType.ChannelAdvisorStoreEntity; }
		}

		/// <summary>The StoreID property of the entity ChannelAdvisorStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.StoreID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity ChannelAdvisorStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ChannelAdvisorStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity ChannelAdvisorStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.License, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity ChannelAdvisorStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Edition, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity ChannelAdvisorStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.TypeCode, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity ChannelAdvisorStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Enabled, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity ChannelAdvisorStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.SetupComplete, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity ChannelAdvisorStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.StoreName, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity ChannelAdvisorStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Company, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity ChannelAdvisorStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Street1, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity ChannelAdvisorStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Street2, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity ChannelAdvisorStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Street3, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity ChannelAdvisorStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.City, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity ChannelAdvisorStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.StateProvCode, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity ChannelAdvisorStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.PostalCode, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity ChannelAdvisorStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.CountryCode, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity ChannelAdvisorStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Phone, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity ChannelAdvisorStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Fax, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity ChannelAdvisorStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Email, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity ChannelAdvisorStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.Website, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity ChannelAdvisorStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownload, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity ChannelAdvisorStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity ChannelAdvisorStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity ChannelAdvisorStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity ChannelAdvisorStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity ChannelAdvisorStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity ChannelAdvisorStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity ChannelAdvisorStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity ChannelAdvisorStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity ChannelAdvisorStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity ChannelAdvisorStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity ChannelAdvisorStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity ChannelAdvisorStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity ChannelAdvisorStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity ChannelAdvisorStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity ChannelAdvisorStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity ChannelAdvisorStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity ChannelAdvisorStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity ChannelAdvisorStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The AccountKey property of the entity ChannelAdvisorStore.</summary>
		public virtual long AccountKey
		{
			get { return (long)GetValue((int)ChannelAdvisorStoreFieldIndex.AccountKey, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AccountKey, value); }
		}

		/// <summary>The ProfileID property of the entity ChannelAdvisorStore.</summary>
		public virtual string ProfileID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ProfileID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ProfileID, value); }
		}

		/// <summary>The AttributesToDownload property of the entity ChannelAdvisorStore.</summary>
		public virtual int AttributesToDownload
		{
			get { return (int)GetValue((int)ChannelAdvisorStoreFieldIndex.AttributesToDownload, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AttributesToDownload, value); }
		}

		/// <summary>The ConsolidatorAsUsps property of the entity ChannelAdvisorStore.</summary>
		public virtual string ConsolidatorAsUsps
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.ConsolidatorAsUsps, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ConsolidatorAsUsps, value); }
		}

		/// <summary>The AmazonMerchantID property of the entity ChannelAdvisorStore.</summary>
		public virtual bool AmazonMerchantID
		{
			get { return (bool)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonMerchantID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonMerchantID, value); }
		}

		/// <summary>The AmazonAuthToken property of the entity ChannelAdvisorStore.</summary>
		public virtual string AmazonAuthToken
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonAuthToken, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonAuthToken, value); }
		}

		/// <summary>The AmazonApiRegion property of the entity ChannelAdvisorStore.</summary>
		public virtual string AmazonApiRegion
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonApiRegion, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonApiRegion, value); }
		}

		/// <summary>The RefreshToken property of the entity ChannelAdvisorStore.</summary>
		public virtual string RefreshToken
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.RefreshToken, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.RefreshToken, value); }
		}

		/// <summary>The DownloadDaysBack property of the entity ChannelAdvisorStore.</summary>
		public virtual string DownloadDaysBack
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.DownloadDaysBack, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.DownloadDaysBack, value); }
		}

		/// <summary>The ExcludeFBA property of the entity ChannelAdvisorStore.</summary>
		public virtual byte ExcludeFBA
		{
			get { return (byte)GetValue((int)ChannelAdvisorStoreFieldIndex.ExcludeFBA, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ExcludeFBA, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IChannelAdvisorStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IChannelAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IChannelAdvisorStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyChannelAdvisorStoreEntity(this, objectMap);
		}
	}
}
