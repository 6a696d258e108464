using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayStore'.</summary>
	[Serializable]
	public partial class EbayStoreEntity : CommonEntityBase, EntityInterfaces.IEbayStoreEntity
	{
		public EbayStoreEntity() : base("EbayStoreEntity") { InitClassEmpty(null, null); }
		public EbayStoreEntity(IEntityFields2 fields) : base("EbayStoreEntity") { InitClassEmpty(null, fields); }
		public EbayStoreEntity(IValidator validator) : base("EbayStoreEntity") { InitClassEmpty(validator, null); }
		public EbayStoreEntity(long storeID) : this(storeID, null) { }
		public EbayStoreEntity(long storeID, IValidator validator) : base("EbayStoreEntity") { InitClassEmpty(validator, null); this.StoreID = storeID; }

		/// <summary>Deserialization constructor.</summary>
		protected EbayStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EbayStoreRelations Relations
		{
			get { return new RelationClasses.EbayStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EbayStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayStoreEntityFactory));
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
			get { return (int)EntityType.EbayStoreEntity; }
		}

		/// <summary>The StoreID property of the entity EbayStore.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)EbayStoreFieldIndex.StoreID, true); } set { SetValue((int)EbayStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The RowVersion property of the entity EbayStore.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)EbayStoreFieldIndex.RowVersion, true); }
		}

		/// <summary>The License property of the entity EbayStore.</summary>
		public virtual string License
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.License, true); } set { SetValue((int)EbayStoreFieldIndex.License, value); }
		}

		/// <summary>The Edition property of the entity EbayStore.</summary>
		public virtual string Edition
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Edition, true); } set { SetValue((int)EbayStoreFieldIndex.Edition, value); }
		}

		/// <summary>The TypeCode property of the entity EbayStore.</summary>
		public virtual string TypeCode
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.TypeCode, true); } set { SetValue((int)EbayStoreFieldIndex.TypeCode, value); }
		}

		/// <summary>The Enabled property of the entity EbayStore.</summary>
		public virtual string Enabled
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Enabled, true); } set { SetValue((int)EbayStoreFieldIndex.Enabled, value); }
		}

		/// <summary>The SetupComplete property of the entity EbayStore.</summary>
		public virtual string SetupComplete
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.SetupComplete, true); } set { SetValue((int)EbayStoreFieldIndex.SetupComplete, value); }
		}

		/// <summary>The StoreName property of the entity EbayStore.</summary>
		public virtual string StoreName
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.StoreName, true); } set { SetValue((int)EbayStoreFieldIndex.StoreName, value); }
		}

		/// <summary>The Company property of the entity EbayStore.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Company, true); } set { SetValue((int)EbayStoreFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity EbayStore.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Street1, true); } set { SetValue((int)EbayStoreFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity EbayStore.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Street2, true); } set { SetValue((int)EbayStoreFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity EbayStore.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Street3, true); } set { SetValue((int)EbayStoreFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity EbayStore.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.City, true); } set { SetValue((int)EbayStoreFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity EbayStore.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.StateProvCode, true); } set { SetValue((int)EbayStoreFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity EbayStore.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PostalCode, true); } set { SetValue((int)EbayStoreFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity EbayStore.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.CountryCode, true); } set { SetValue((int)EbayStoreFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity EbayStore.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Phone, true); } set { SetValue((int)EbayStoreFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity EbayStore.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Fax, true); } set { SetValue((int)EbayStoreFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity EbayStore.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Email, true); } set { SetValue((int)EbayStoreFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity EbayStore.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.Website, true); } set { SetValue((int)EbayStoreFieldIndex.Website, value); }
		}

		/// <summary>The AutoDownload property of the entity EbayStore.</summary>
		public virtual string AutoDownload
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.AutoDownload, true); } set { SetValue((int)EbayStoreFieldIndex.AutoDownload, value); }
		}

		/// <summary>The AutoDownloadMinutes property of the entity EbayStore.</summary>
		public virtual string AutoDownloadMinutes
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.AutoDownloadMinutes, true); } set { SetValue((int)EbayStoreFieldIndex.AutoDownloadMinutes, value); }
		}

		/// <summary>The AutoDownloadOnlyAway property of the entity EbayStore.</summary>
		public virtual string AutoDownloadOnlyAway
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.AutoDownloadOnlyAway, true); } set { SetValue((int)EbayStoreFieldIndex.AutoDownloadOnlyAway, value); }
		}

		/// <summary>The DomesticAddressValidationSetting property of the entity EbayStore.</summary>
		public virtual string DomesticAddressValidationSetting
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DomesticAddressValidationSetting, true); } set { SetValue((int)EbayStoreFieldIndex.DomesticAddressValidationSetting, value); }
		}

		/// <summary>The InternationalAddressValidationSetting property of the entity EbayStore.</summary>
		public virtual string InternationalAddressValidationSetting
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InternationalAddressValidationSetting, true); } set { SetValue((int)EbayStoreFieldIndex.InternationalAddressValidationSetting, value); }
		}

		/// <summary>The ComputerDownloadPolicy property of the entity EbayStore.</summary>
		public virtual string ComputerDownloadPolicy
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ComputerDownloadPolicy, true); } set { SetValue((int)EbayStoreFieldIndex.ComputerDownloadPolicy, value); }
		}

		/// <summary>The DefaultEmailAccountID property of the entity EbayStore.</summary>
		public virtual string DefaultEmailAccountID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DefaultEmailAccountID, true); } set { SetValue((int)EbayStoreFieldIndex.DefaultEmailAccountID, value); }
		}

		/// <summary>The ManualOrderPrefix property of the entity EbayStore.</summary>
		public virtual string ManualOrderPrefix
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ManualOrderPrefix, true); } set { SetValue((int)EbayStoreFieldIndex.ManualOrderPrefix, value); }
		}

		/// <summary>The ManualOrderPostfix property of the entity EbayStore.</summary>
		public virtual string ManualOrderPostfix
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ManualOrderPostfix, true); } set { SetValue((int)EbayStoreFieldIndex.ManualOrderPostfix, value); }
		}

		/// <summary>The InitialDownloadDays property of the entity EbayStore.</summary>
		public virtual string InitialDownloadDays
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InitialDownloadDays, true); } set { SetValue((int)EbayStoreFieldIndex.InitialDownloadDays, value); }
		}

		/// <summary>The InitialDownloadOrder property of the entity EbayStore.</summary>
		public virtual string InitialDownloadOrder
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InitialDownloadOrder, true); } set { SetValue((int)EbayStoreFieldIndex.InitialDownloadOrder, value); }
		}

		/// <summary>The InsureShipClientID property of the entity EbayStore.</summary>
		public virtual string InsureShipClientID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InsureShipClientID, true); } set { SetValue((int)EbayStoreFieldIndex.InsureShipClientID, value); }
		}

		/// <summary>The InsureShipApiKey property of the entity EbayStore.</summary>
		public virtual string InsureShipApiKey
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InsureShipApiKey, true); } set { SetValue((int)EbayStoreFieldIndex.InsureShipApiKey, value); }
		}

		/// <summary>The WarehouseStoreID property of the entity EbayStore.</summary>
		public virtual string WarehouseStoreID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.WarehouseStoreID, true); } set { SetValue((int)EbayStoreFieldIndex.WarehouseStoreID, value); }
		}

		/// <summary>The ManagedInHub property of the entity EbayStore.</summary>
		public virtual string ManagedInHub
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ManagedInHub, true); } set { SetValue((int)EbayStoreFieldIndex.ManagedInHub, value); }
		}

		/// <summary>The OrderSourceID property of the entity EbayStore.</summary>
		public virtual string OrderSourceID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.OrderSourceID, true); } set { SetValue((int)EbayStoreFieldIndex.OrderSourceID, value); }
		}

		/// <summary>The PlatformAmazonCarrierID property of the entity EbayStore.</summary>
		public virtual string PlatformAmazonCarrierID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PlatformAmazonCarrierID, true); } set { SetValue((int)EbayStoreFieldIndex.PlatformAmazonCarrierID, value); }
		}

		/// <summary>The ContinuationToken property of the entity EbayStore.</summary>
		public virtual string ContinuationToken
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ContinuationToken, true); } set { SetValue((int)EbayStoreFieldIndex.ContinuationToken, value); }
		}

		/// <summary>The ShouldMigrate property of the entity EbayStore.</summary>
		public virtual string ShouldMigrate
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.ShouldMigrate, true); } set { SetValue((int)EbayStoreFieldIndex.ShouldMigrate, value); }
		}

		/// <summary>The EBayUserID property of the entity EbayStore.</summary>
		public virtual string EBayUserID
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.EBayUserID, true); } set { SetValue((int)EbayStoreFieldIndex.EBayUserID, value); }
		}

		/// <summary>The EBayToken property of the entity EbayStore.</summary>
		public virtual string EBayToken
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.EBayToken, true); } set { SetValue((int)EbayStoreFieldIndex.EBayToken, value); }
		}

		/// <summary>The EBayTokenExpire property of the entity EbayStore.</summary>
		public virtual string EBayTokenExpire
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.EBayTokenExpire, true); } set { SetValue((int)EbayStoreFieldIndex.EBayTokenExpire, value); }
		}

		/// <summary>The AcceptedPaymentList property of the entity EbayStore.</summary>
		public virtual string AcceptedPaymentList
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.AcceptedPaymentList, true); } set { SetValue((int)EbayStoreFieldIndex.AcceptedPaymentList, value); }
		}

		/// <summary>The DownloadItemDetails property of the entity EbayStore.</summary>
		public virtual string DownloadItemDetails
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DownloadItemDetails, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadItemDetails, value); }
		}

		/// <summary>The DownloadOlderOrders property of the entity EbayStore.</summary>
		public virtual string DownloadOlderOrders
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DownloadOlderOrders, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadOlderOrders, value); }
		}

		/// <summary>The DownloadPayPalDetails property of the entity EbayStore.</summary>
		public virtual string DownloadPayPalDetails
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DownloadPayPalDetails, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadPayPalDetails, value); }
		}

		/// <summary>The PayPalApiCredentialType property of the entity EbayStore.</summary>
		public virtual string PayPalApiCredentialType
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalApiCredentialType, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiCredentialType, value); }
		}

		/// <summary>The PayPalApiUserName property of the entity EbayStore.</summary>
		public virtual string PayPalApiUserName
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalApiUserName, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiUserName, value); }
		}

		/// <summary>The PayPalApiPassword property of the entity EbayStore.</summary>
		public virtual string PayPalApiPassword
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalApiPassword, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiPassword, value); }
		}

		/// <summary>The PayPalApiSignature property of the entity EbayStore.</summary>
		public virtual string PayPalApiSignature
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalApiSignature, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiSignature, value); }
		}

		/// <summary>The PayPalApiCertificate property of the entity EbayStore.</summary>
		public virtual string PayPalApiCertificate
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalApiCertificate, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiCertificate, value); }
		}

		/// <summary>The DomesticShippingService property of the entity EbayStore.</summary>
		public virtual string DomesticShippingService
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DomesticShippingService, true); } set { SetValue((int)EbayStoreFieldIndex.DomesticShippingService, value); }
		}

		/// <summary>The InternationalShippingService property of the entity EbayStore.</summary>
		public virtual string InternationalShippingService
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InternationalShippingService, true); } set { SetValue((int)EbayStoreFieldIndex.InternationalShippingService, value); }
		}

		/// <summary>The FeedbackUpdatedThrough property of the entity EbayStore.</summary>
		public virtual string FeedbackUpdatedThrough
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.FeedbackUpdatedThrough, true); } set { SetValue((int)EbayStoreFieldIndex.FeedbackUpdatedThrough, value); }
		}

		/// <summary>The EIASToken property of the entity EbayStore.</summary>
		public virtual string EIASToken
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.EIASToken, true); } set { SetValue((int)EbayStoreFieldIndex.EIASToken, value); }
		}

		/// <summary>The UserToken property of the entity EbayStore.</summary>
		public virtual string UserToken
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.UserToken, true); } set { SetValue((int)EbayStoreFieldIndex.UserToken, value); }
		}

		/// <summary>The TokenExpirationDate property of the entity EbayStore.</summary>
		public virtual DateTime TokenExpirationDate
		{
			get { return (DateTime)GetValue((int)EbayStoreFieldIndex.TokenExpirationDate, true); } set { SetValue((int)EbayStoreFieldIndex.TokenExpirationDate, value); }
		}

		/// <summary>The DepositAccountType property of the entity EbayStore.</summary>
		public virtual string DepositAccountType
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.DepositAccountType, true); } set { SetValue((int)EbayStoreFieldIndex.DepositAccountType, value); }
		}

		/// <summary>The AffectsInventory property of the entity EbayStore.</summary>
		public virtual bool AffectsInventory
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.AffectsInventory, true); } set { SetValue((int)EbayStoreFieldIndex.AffectsInventory, value); }
		}

		/// <summary>The EnableInstantFeedback property of the entity EbayStore.</summary>
		public virtual bool EnableInstantFeedback
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.EnableInstantFeedback, true); } set { SetValue((int)EbayStoreFieldIndex.EnableInstantFeedback, value); }
		}

		/// <summary>The AllowPaymentEdits property of the entity EbayStore.</summary>
		public virtual bool AllowPaymentEdits
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.AllowPaymentEdits, true); } set { SetValue((int)EbayStoreFieldIndex.AllowPaymentEdits, value); }
		}

		/// <summary>The InstantFeedbackCommentCount property of the entity EbayStore.</summary>
		public virtual short InstantFeedbackCommentCount
		{
			get { return (short)GetValue((int)EbayStoreFieldIndex.InstantFeedbackCommentCount, true); } set { SetValue((int)EbayStoreFieldIndex.InstantFeedbackCommentCount, value); }
		}

		/// <summary>The InstantFeedbackComment property of the entity EbayStore.</summary>
		public virtual string InstantFeedbackComment
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InstantFeedbackComment, true); } set { SetValue((int)EbayStoreFieldIndex.InstantFeedbackComment, value); }
		}

		/// <summary>The InstantFeedbackType property of the entity EbayStore.</summary>
		public virtual string InstantFeedbackType
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.InstantFeedbackType, true); } set { SetValue((int)EbayStoreFieldIndex.InstantFeedbackType, value); }
		}

		/// <summary>The RecommendedItemType property of the entity EbayStore.</summary>
		public virtual string RecommendedItemType
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.RecommendedItemType, true); } set { SetValue((int)EbayStoreFieldIndex.RecommendedItemType, value); }
		}

		/// <summary>The LastPreferenceUpdateStartTime property of the entity EbayStore.</summary>
		public virtual byte[] LastPreferenceUpdateStartTime
		{
			get { return (byte[])GetValue((int)EbayStoreFieldIndex.LastPreferenceUpdateStartTime, true); } set { SetValue((int)EbayStoreFieldIndex.LastPreferenceUpdateStartTime, value); }
		}

		/// <summary>The PayPalEmailAddress property of the entity EbayStore.</summary>
		public virtual string PayPalEmailAddress
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.PayPalEmailAddress, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalEmailAddress, value); }
		}

		/// <summary>The LastSellingManagerSalesRecordNumber property of the entity EbayStore.</summary>
		public virtual System.Nullable<DateTime> LastSellingManagerSalesRecordNumber
		{
			get { return (System.Nullable<DateTime>)GetValue((int)EbayStoreFieldIndex.LastSellingManagerSalesRecordNumber, true); } set { SetValue((int)EbayStoreFieldIndex.LastSellingManagerSalesRecordNumber, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEbayStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEbayStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayStoreEntity(this, objectMap);
		}
	}
}
