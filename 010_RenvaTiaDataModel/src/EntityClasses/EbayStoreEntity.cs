using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayStore'.</summary>
	[Serializable]
	public partial class EbayStoreEntity : StoreEntity, EntityInterfaces.IEbayStoreEntity
	{
		public EbayStoreEntity() : base() { SetName("EbayStoreEntity"); }
		public EbayStoreEntity(IEntityFields2 fields) : base(fields) { SetName("EbayStoreEntity"); }
		public EbayStoreEntity(IValidator validator) : base(validator) { SetName("EbayStoreEntity"); }
		public EbayStoreEntity(long storeID) : base(storeID) { SetName("EbayStoreEntity"); }
		public EbayStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("EbayStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected EbayStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.EbayStoreRelations Relations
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
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EbayStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)EbayStoreFieldIndex.StoreID, true); } set { SetValue((int)EbayStoreFieldIndex.StoreID, value); }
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
		public virtual DateTime EBayTokenExpire
		{
			get { return (DateTime)GetValue((int)EbayStoreFieldIndex.EBayTokenExpire, true); } set { SetValue((int)EbayStoreFieldIndex.EBayTokenExpire, value); }
		}

		/// <summary>The AcceptedPaymentList property of the entity EbayStore.</summary>
		public virtual string AcceptedPaymentList
		{
			get { return (string)GetValue((int)EbayStoreFieldIndex.AcceptedPaymentList, true); } set { SetValue((int)EbayStoreFieldIndex.AcceptedPaymentList, value); }
		}

		/// <summary>The DownloadItemDetails property of the entity EbayStore.</summary>
		public virtual bool DownloadItemDetails
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.DownloadItemDetails, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadItemDetails, value); }
		}

		/// <summary>The DownloadOlderOrders property of the entity EbayStore.</summary>
		public virtual bool DownloadOlderOrders
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.DownloadOlderOrders, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadOlderOrders, value); }
		}

		/// <summary>The DownloadPayPalDetails property of the entity EbayStore.</summary>
		public virtual bool DownloadPayPalDetails
		{
			get { return (bool)GetValue((int)EbayStoreFieldIndex.DownloadPayPalDetails, true); } set { SetValue((int)EbayStoreFieldIndex.DownloadPayPalDetails, value); }
		}

		/// <summary>The PayPalApiCredentialType property of the entity EbayStore.</summary>
		public virtual short PayPalApiCredentialType
		{
			get { return (short)GetValue((int)EbayStoreFieldIndex.PayPalApiCredentialType, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiCredentialType, value); }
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
		public virtual byte[] PayPalApiCertificate
		{
			get { return (byte[])GetValue((int)EbayStoreFieldIndex.PayPalApiCertificate, true); } set { SetValue((int)EbayStoreFieldIndex.PayPalApiCertificate, value); }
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
		public virtual DateTime? FeedbackUpdatedThrough
		{
			get { return (DateTime?)GetValue((int)EbayStoreFieldIndex.FeedbackUpdatedThrough, true); } set { SetValue((int)EbayStoreFieldIndex.FeedbackUpdatedThrough, value); }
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
		public virtual DateTime? LastSellingManagerSalesRecordNumber
		{
			get { return (DateTime?)GetValue((int)EbayStoreFieldIndex.LastSellingManagerSalesRecordNumber, true); } set { SetValue((int)EbayStoreFieldIndex.LastSellingManagerSalesRecordNumber, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public override EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public override EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayStoreEntity(this, objectMap);
		}


		/// <summary>Creates a read-only copy of this entity as a IEbayStoreEntity.</summary>
		public virtual EntityInterfaces.IEbayStoreEntity AsReadOnlyEbayStore() => (EntityInterfaces.IEbayStoreEntity)AsReadOnly();

		/// <summary>Creates a read-only copy of this entity as a IEbayStoreEntity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEbayStoreEntity AsReadOnlyEbayStore(IDictionary<object, object> objectMap) => (EntityInterfaces.IEbayStoreEntity)AsReadOnly(objectMap);

		/// <summary>The related entities of type 'EbayCombinedOrderRelationEntity'.</summary>
		public virtual HelperClasses.EntityCollection<EbayCombinedOrderRelationEntity> EbayCombinedOrderRelation { get; } = new HelperClasses.EntityCollection<EbayCombinedOrderRelationEntity>();
		IEnumerable<EntityInterfaces.IEbayCombinedOrderRelationEntity> EntityInterfaces.IEbayStoreEntity.EbayCombinedOrderRelation => EbayCombinedOrderRelation;
	}
}
