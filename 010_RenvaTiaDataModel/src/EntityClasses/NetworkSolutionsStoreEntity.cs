using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NetworkSolutionsStore'.</summary>
	[Serializable]
	public partial class NetworkSolutionsStoreEntity : CommonEntityBase, EntityInterfaces.INetworkSolutionsStoreEntity
	{
		public NetworkSolutionsStoreEntity() : base("NetworkSolutionsStoreEntity") { InitClassEmpty(null, null); }
		public NetworkSolutionsStoreEntity(IEntityFields2 fields) : base("NetworkSolutionsStoreEntity") { InitClassEmpty(null, fields); }
		public NetworkSolutionsStoreEntity(IValidator validator) : base("NetworkSolutionsStoreEntity") { InitClassEmpty(validator, null); }
		public NetworkSolutionsStoreEntity(long networkSolutionsStoreID) : this(networkSolutionsStoreID, null) { }
		public NetworkSolutionsStoreEntity(long networkSolutionsStoreID, IValidator validator) : base("NetworkSolutionsStoreEntity") { InitClassEmpty(validator, null); this.NetworkSolutionsStoreID = networkSolutionsStoreID; }

		/// <summary>Deserialization constructor.</summary>
		protected NetworkSolutionsStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.NetworkSolutionsStoreRelations Relations
		{
			get { return new RelationClasses.NetworkSolutionsStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NetworkSolutionsStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NetworkSolutionsStoreEntityFactory));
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
			get { return (int)EntityType.NetworkSolutionsStoreEntity; }
		}

		/// <summary>The StoreID property of the entity NetworkSolutionsStore.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StoreID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity NetworkSolutionsStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)NetworkSolutionsStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity NetworkSolutionsStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.License, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity NetworkSolutionsStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Edition, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity NetworkSolutionsStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.TypeCode, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity NetworkSolutionsStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Enabled, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity NetworkSolutionsStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.SetupComplete, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity NetworkSolutionsStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StoreName, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity NetworkSolutionsStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Company, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity NetworkSolutionsStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Street1, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity NetworkSolutionsStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Street2, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity NetworkSolutionsStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Street3, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity NetworkSolutionsStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.City, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity NetworkSolutionsStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StateProvCode, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity NetworkSolutionsStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.PostalCode, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity NetworkSolutionsStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.CountryCode, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity NetworkSolutionsStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Phone, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity NetworkSolutionsStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Fax, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity NetworkSolutionsStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Email, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity NetworkSolutionsStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Website, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity NetworkSolutionsStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownload, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity NetworkSolutionsStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity NetworkSolutionsStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity NetworkSolutionsStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity NetworkSolutionsStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity NetworkSolutionsStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity NetworkSolutionsStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity NetworkSolutionsStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity NetworkSolutionsStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity NetworkSolutionsStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity NetworkSolutionsStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity NetworkSolutionsStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity NetworkSolutionsStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity NetworkSolutionsStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity NetworkSolutionsStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity NetworkSolutionsStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity NetworkSolutionsStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity NetworkSolutionsStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity NetworkSolutionsStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The UserToken property of the entity NetworkSolutionsStore.</summary>
		public virtual string UserToken
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.UserToken, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.UserToken, value); }
		}

		/// <summary>The DownloadOrderStatuses property of the entity NetworkSolutionsStore.</summary>
		public virtual string DownloadOrderStatuses
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.DownloadOrderStatuses, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.DownloadOrderStatuses, value); }
		}

		/// <summary>The StatusCodes property of the entity NetworkSolutionsStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StatusCodes, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary>The StoreUrl property of the entity NetworkSolutionsStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StoreUrl, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The NetworkSolutionsStoreID property of the entity NetworkSolutionsStore.</summary>
		public virtual long NetworkSolutionsStoreID
		{
			get { return (long)GetValue((int)NetworkSolutionsStoreFieldIndex.NetworkSolutionsStoreID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.NetworkSolutionsStoreID, value); }
		}

		/// <summary>The LoginEmailAddress property of the entity NetworkSolutionsStore.</summary>
		public virtual string LoginEmailAddress
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.LoginEmailAddress, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.LoginEmailAddress, value); }
		}

		/// <summary>The Password property of the entity NetworkSolutionsStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Password, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Password, value); }
		}

		/// <summary>The APIEndpoint property of the entity NetworkSolutionsStore.</summary>
		public virtual string APIEndpoint
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.APIEndpoint, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.APIEndpoint, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.INetworkSolutionsStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.INetworkSolutionsStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.INetworkSolutionsStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyNetworkSolutionsStoreEntity(this, objectMap);
		}
	}
}
