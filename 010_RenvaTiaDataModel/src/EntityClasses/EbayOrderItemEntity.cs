using System;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'EbayOrderItem'.<br/><br/></summary>
	[Serializable]
	public class EbayOrderItemEntity : OrderItemEntity, IEbayOrderItemEntity // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	{
		private static Func<EbayOrderItemEntity, int> effectivePaymentMethodAlgorithm;
		private static Func<EbayOrderItemEntity, int> effectiveCheckoutStatusAlgorithm;
		private static Dictionary<string, string> customProperties;
		private static Dictionary<string, Dictionary<string, string>> fieldsCustomProperties;

		/// <summary>Gets the OrderLineItemID.</summary>
		public string OrderLineItemID
		{
			get { return String.Format("{0}-{1}", EbayItemID, EbayTransactionID); }
		}

		/// <summary>
		/// Sets the algorithm used to determine the effective payment method
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
			"CA1811:AvoidUncalledPrivateCode", Justification = "Setter")]
		public static void SetEffectivePaymentMethodAlgorithm(Func<EbayOrderItemEntity, int> algorithm)
		{
			effectivePaymentMethodAlgorithm = algorithm;
		}

		/// <summary>
		/// Sets the algorithm used to determine the effective checkout status
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
			"CA1811:AvoidUncalledPrivateCode", Justification = "Setter")]
		public static void SetEffectiveCheckoutStatusAlgorithm(Func<EbayOrderItemEntity, int> algorithm)
		{
			effectiveCheckoutStatusAlgorithm = algorithm;
		}

		/// <summary>
		/// Called when [field value changed].
		/// </summary>
		/// <param name="originalValue">The original value.</param>
		/// <param name="field">The field.</param>
		protected override void OnFieldValueChanged(object originalValue, int field)
		{
			//// Update derived columns on field change
			EffectiveCheckoutStatus = effectiveCheckoutStatusAlgorithm(this);
			EffectivePaymentMethod = effectivePaymentMethodAlgorithm(this);
			base.OnFieldValueChanged(originalValue, field);
		}

		/// <summary>
		/// Ensures the local order identifier is kept up to date with the parent OrderID.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			LocalEbayOrderID = OrderID;
			base.OnBeforeEntitySave();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EbayOrderItemEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public EbayOrderItemEntity()
		{
			InitClassEmpty();
			SetName(nameof(EbayOrderItemEntity));
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EbayOrderItemEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassEmpty();
			SetName(nameof(EbayOrderItemEntity));
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EbayOrderItemEntity</param>
		public EbayOrderItemEntity(IValidator validator) : base(validator)
		{
			InitClassEmpty();
			SetName(nameof(EbayOrderItemEntity));
		}

		/// <summary>CTor</summary>
		/// <param name="orderItemID">PK value for EbayOrderItem which data should be fetched into this EbayOrderItem object</param>
		public EbayOrderItemEntity(long orderItemID) : base(orderItemID)
		{
			InitClassEmpty();
			SetName(nameof(EbayOrderItemEntity));
		}

		/// <summary>CTor</summary>
		/// <param name="orderItemID">PK value for EbayOrderItem which data should be fetched into this EbayOrderItem object</param>
		/// <param name="validator">The custom validator object for this EbayOrderItemEntity</param>
		public EbayOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator)
		{
			InitClassEmpty();
			SetName(nameof(EbayOrderItemEntity));
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EbayOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			if ((EbayOrderItemFieldIndex)fieldIndex != EbayOrderItemFieldIndex.LocalEbayOrderID)
			{
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = OrderItemEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if (propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(nameof(EbayOrderItemEntity), false);
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false).</param>
		/// <returns>ready to use predicateexpression</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(nameof(EbayOrderItemEntity), negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EntityType enum</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf(nameof(EbayOrderItemEntity), ((EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of the EbayOrderItemEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EbayOrderItemRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayOrderItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary>Performs the dependency injection for this entity.</summary>
		private void PerformDependencyInjection()
		{
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			customProperties = new Dictionary<string, string>();
			fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			string[] fieldNames = new[]
			{
				nameof(LocalEbayOrderID),
				nameof(EbayItemID),
				nameof(EbayTransactionID),
				nameof(SellingManagerRecord),
				nameof(EffectiveCheckoutStatus),
				nameof(EffectivePaymentMethod),
				nameof(PaymentStatus),
				nameof(PaymentMethod),
				nameof(CompleteStatus),
				nameof(FeedbackLeftType),
				nameof(FeedbackLeftComments),
				nameof(FeedbackReceivedType),
				nameof(FeedbackReceivedComments),
				nameof(MyEbayPaid),
				nameof(MyEbayShipped),
				nameof(PayPalTransactionID),
				nameof(PayPalAddressStatus),
				nameof(ExtendedOrderID)
			};

			foreach (string fieldName in fieldNames)
			{
				fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			PerformDependencyInjection();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EbayOrderItemRelations Relations
		{
			get { return new EbayOrderItemRelations(); }
		}

		/// <summary>Returns the full name for this entity, which is important for the DAO to find back persistence info for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The LocalEbayOrderID property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual long LocalEbayOrderID
		{
			get { return (long)GetValue((int)EbayOrderItemFieldIndex.LocalEbayOrderID, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.LocalEbayOrderID, value); }
		}

		/// <summary>The EbayItemID property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual long EbayItemID
		{
			get { return (long)GetValue((int)EbayOrderItemFieldIndex.EbayItemID, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.EbayItemID, value); }
		}

		/// <summary>The EbayTransactionID property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual long EbayTransactionID
		{
			get { return (long)GetValue((int)EbayOrderItemFieldIndex.EbayTransactionID, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.EbayTransactionID, value); }
		}

		/// <summary>The SellingManagerRecord property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int SellingManagerRecord
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.SellingManagerRecord, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.SellingManagerRecord, value); }
		}

		/// <summary>The EffectiveCheckoutStatus property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int EffectiveCheckoutStatus
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.EffectiveCheckoutStatus, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.EffectiveCheckoutStatus, value); }
		}

		/// <summary>The EffectivePaymentMethod property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int EffectivePaymentMethod
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.EffectivePaymentMethod, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.EffectivePaymentMethod, value); }
		}

		/// <summary>The PaymentStatus property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int PaymentStatus
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.PaymentStatus, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.PaymentStatus, value); }
		}

		/// <summary>The PaymentMethod property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int PaymentMethod
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.PaymentMethod, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.PaymentMethod, value); }
		}

		/// <summary>The CompleteStatus property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int CompleteStatus
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.CompleteStatus, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.CompleteStatus, value); }
		}

		/// <summary>The FeedbackLeftType property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int FeedbackLeftType
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.FeedbackLeftType, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.FeedbackLeftType, value); }
		}

		/// <summary>The FeedbackLeftComments property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual string FeedbackLeftComments
		{
			get { return (string)GetValue((int)EbayOrderItemFieldIndex.FeedbackLeftComments, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.FeedbackLeftComments, value); }
		}

		/// <summary>The FeedbackReceivedType property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int FeedbackReceivedType
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.FeedbackReceivedType, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.FeedbackReceivedType, value); }
		}

		/// <summary>The FeedbackReceivedComments property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual string FeedbackReceivedComments
		{
			get { return (string)GetValue((int)EbayOrderItemFieldIndex.FeedbackReceivedComments, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.FeedbackReceivedComments, value); }
		}

		/// <summary>The MyEbayPaid property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual bool MyEbayPaid
		{
			get { return (bool)GetValue((int)EbayOrderItemFieldIndex.MyEbayPaid, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.MyEbayPaid, value); }
		}

		/// <summary>The MyEbayShipped property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual bool MyEbayShipped
		{
			get { return (bool)GetValue((int)EbayOrderItemFieldIndex.MyEbayShipped, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.MyEbayShipped, value); }
		}

		/// <summary>The PayPalTransactionID property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual string PayPalTransactionID
		{
			get { return (string)GetValue((int)EbayOrderItemFieldIndex.PayPalTransactionID, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.PayPalTransactionID, value); }
		}

		/// <summary>The PayPalAddressStatus property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual int PayPalAddressStatus
		{
			get { return (int)GetValue((int)EbayOrderItemFieldIndex.PayPalAddressStatus, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.PayPalAddressStatus, value); }
		}

		/// <summary>The ExtendedOrderID property of the Entity EbayOrderItem</summary>
		[DataMember]
		public virtual string ExtendedOrderID
		{
			get { return (string)GetValue((int)EbayOrderItemFieldIndex.ExtendedOrderID, true); }
			set { SetValue((int)EbayOrderItemFieldIndex.ExtendedOrderID, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EbayOrderItemEntity; }
		}

		/// <summary>Get a read only version of the entity</summary>
		public override IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity</summary>
		public override IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IEbayOrderItemEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new ReadOnlyEbayOrderItemEntity(this, objectMap);
		}

		/// <summary>Get a read only version of the entity</summary>
		public IEbayOrderItemEntity AsReadOnlyEbayOrderItem()
		{
			return (IEbayOrderItemEntity)AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity</summary>
		public IEbayOrderItemEntity AsReadOnlyEbayOrderItem(IDictionary<object, object> objectMap)
		{
			return (IEbayOrderItemEntity)AsReadOnly(objectMap);
		}

		/// <summary>Class which holds the names of the related entity members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Order</summary>
			public static readonly string Order;
			/// <summary>Member name OrderItemAttributes</summary>
			public static readonly string OrderItemAttributes;

			static MemberNames()
			{
				Order = nameof(Order);
				OrderItemAttributes = nameof(OrderItemAttributes);
			}
		}
	}
}
