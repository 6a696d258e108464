using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ShopifyOrder'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ShopifyOrderEntity : OrderEntity, RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderEntity, RenvaTia.Data.Model.EntityInterfaces.IOrderEntity
	{
		private RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity> _shopifyOrderSearch;

		#region Statics

        /// <summary>Static dictionary to for the custom properties hashtable, so it doesn't have to be build every time.</summary>
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;

        /// <summary>Static dictionary to for the field custom properties hashtables, so it doesn't have to be build every time.</summary>
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Customer</summary>
			public static readonly string Customer = "Customer";
			/// <summary>Member name Store</summary>
			public static readonly string Store = "Store";
			/// <summary>Member name Notes</summary>
			public static readonly string Notes = "Notes";
			/// <summary>Member name OrderCharges</summary>
			public static readonly string OrderCharges = "OrderCharges";
			/// <summary>Member name OrderItems</summary>
			public static readonly string OrderItems = "OrderItems";
			/// <summary>Member name OrderPaymentDetails</summary>
			public static readonly string OrderPaymentDetails = "OrderPaymentDetails";
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
			/// <summary>Member name Shipments</summary>
			public static readonly string Shipments = "Shipments";
			/// <summary>Member name ShopifyOrderSearch</summary>
			public static readonly string ShopifyOrderSearch = "ShopifyOrderSearch";
			/// <summary>Member name ValidatedAddress</summary>
			public static readonly string ValidatedAddress = "ValidatedAddress";
			/// <summary>Member name ShipmentCollectionViaValidatedAddress</summary>
			public static readonly string ShipmentCollectionViaValidatedAddress = "ShipmentCollectionViaValidatedAddress";
		}

		/// <summary> Initializes a new instance of the ShopifyOrderEntity class.</summary>
		/// <remarks>Required for Deserialization support</remarks>
		public ShopifyOrderEntity()
		{
			InitClassEmpty();
			SetName("ShopifyOrderEntity");
		}

		/// <summary> Initializes a new instance of the ShopifyOrderEntity class</summary>
		/// <param name="fields">Fields object to control what properties will be initialized with what values.</param>
		public ShopifyOrderEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassEmpty();
			SetName("ShopifyOrderEntity");
		}

		/// <summary> Initializes a new instance of the ShopifyOrderEntity class</summary>
		/// <param name="validator">The IValidator instance which has to be used for validation. When left to null, the entity is constructed without validator.</param>
		public ShopifyOrderEntity(IValidator validator) : base(validator)
		{
			InitClassEmpty();
			SetName("ShopifyOrderEntity");
		}
				
		/// <summary> Initializes a new instance of the ShopifyOrderEntity class</summary>
		/// <param name="orderID">PK value for ShopifyOrder which data should be fetched into this ShopifyOrder object</param>
		public ShopifyOrderEntity(System.Int64 orderID) : base(orderID)
		{
			InitClassEmpty();
			SetName("ShopifyOrderEntity");
		}

		/// <summary> Initializes a new instance of the ShopifyOrderEntity class</summary>
		/// <param name="orderID">PK value for ShopifyOrder which data should be fetched into this ShopifyOrder object</param>
		/// <param name="validator">The custom validator object for this ShopifyOrderEntity</param>
		public ShopifyOrderEntity(System.Int64 orderID, IValidator validator) : base(orderID, validator)
		{
			InitClassEmpty();
			SetName("ShopifyOrderEntity");
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShopifyOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._shopifyOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity>)info.GetValue("_shopifyOrderSearch", typeof(RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ShopifyOrderSearch":
					this.ShopifyOrderSearch.Add((ShopifyOrderSearchEntity)entity);
					break;
				default:
					base.SetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of the type specified</summary>
		/// <param name="fieldName">Name of the field of this entity for which the relations have to be collected</param>
		/// <returns>RelationCollection instance with all relations this entity has with the entity of the type which has the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the type specified</summary>
		/// <param name="fieldName">Name of the field of this entity for which the relations have to be collected</param>
		/// <returns>RelationCollection instance with all relations this entity has with the entity of the type which has the fieldname specified</returns>
		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ShopifyOrderSearch":
					toReturn.Add(Relations.ShopifyOrderSearchEntityUsingOrderID);
					break;
				default:
					toReturn = OrderEntity.GetRelationsForFieldOfTypeStatic(fieldName);					
					break;
			}
			return toReturn;
		}

	
		/// <summary> Checks if this entity has any depdent entities (entities that depend on the PK values of this entity). If so
		/// it returns true
		/// </summary> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName == null)
			{
				return 0 > 0 
					|| base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the several related entities enclosed inside a IEntityCollection to this entity, using the fieldname specified.</summary>
		/// <param name="relatedEntity">IEntityCore to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the relatedEntity to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ShopifyOrderSearch":
					this.ShopifyOrderSearch.Add((ShopifyOrderSearchEntity)relatedEntity);
					break;
				default:
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}
		
		/// <summary>Unsets the related entity from the IEntityCollection referenced by fieldname specified.</summary>
		/// <param name="relatedEntity">IEntityCore to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the relatedEntity from this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will call OnRelatedEntityNotifyPropertyManyToOneChanged implementation on the unset entity to reflect the unsetting process.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ShopifyOrderSearch":
					base.PerformRelatedEntityRemoval(this.ShopifyOrderSearch, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}
	
		/// <summary>Collects the contained entities having a dependency with the entity as specified in this ShopifyOrderEntity</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// every related entity has an depending relationship on this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
		
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}
	
		/// <summary>Collects entities which are associated with the entity as specified in this ShopifyOrderEntity, but which are in the FK field of the entity</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// every related entity has an depending relationship on this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
		
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Collects all the member EntityCollection instance referenced by this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// every related entity has an depending relationship on this entity, but is not hierarchical. 
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ShopifyOrderSearch);
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}


		/// <summary> Creates a new PredicateExpression with an entity type filter for the type of this instance.  
		/// Which means that if the entity type is a subtype of another entity, the filter will include the base type
		/// and all sibling types as well.
		/// </summary>
		/// <returns></returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopifyOrderEntity", false);
		}

		/// <summary> Creates a new PredicateExpression with an entity type filter for the type of this instance.  
		/// Which means that if the entity type is a subtype of another entity, the filter will include the base type
		/// and all sibling types as well.
		/// </summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false)</param>
		/// <returns></returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopifyOrderEntity", negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_shopifyOrderSearch", ((this._shopifyOrderSearch!=null) && (this._shopifyOrderSearch.Count>0) && !this.MarkedForDeletion)?this._shopifyOrderSearch:null);
			}
		
			base.GetObjectData(info, context);
		}


        /// <summary>Determines whether this entity is a subtype of the entity represented by the passed in enum value, which represents a value in the RenvaTia.Data.Model.EntityType enum.</summary>
        protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
        {
            return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("ShopifyOrderEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
        }

        /// <inheritdoc/>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new ShopifyOrderRelations().GetAllRelations();
        }


        /// <inheritdoc/>
        public virtual IRelationPredicateBucket GetRelationInfoShopifyOrderSearch()
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(RenvaTia.Data.Model.HelperClasses.ShopifyOrderSearchFields.OrderID == this.OrderID);
            return bucket;
        }

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects of the type of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ShopifyOrderEntityFactory));
		}

		/// <summary>Adds the member entity collections queues of this type to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._shopifyOrderSearch);
		}

		/// <summary>Gets the member entity collections queues of this type from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._shopifyOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines if there are any new, non-empty subentity collections which can be inserted and which aren't processed yet. Subclasses should override this method 
		/// to check their own collections for this state and return the result.</summary>
		/// <returns>True if there are subentity collections to insert, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = toReturn || (this._shopifyOrderSearch != null);
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates a new queue of the collections having to be stored.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ShopifyOrderSearchEntityFactory))) : null);
		}

        /// <inheritdoc/>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = base.GetRelatedData();
            toReturn.Add("ShopifyOrderSearch", _shopifyOrderSearch);
            return toReturn;
        }
		
        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        private void InitClassEmpty()
        {
			PerformDependencyInjection();
        }

		/// <summary>Performs the dependency injection for this entity</summary>
		private void PerformDependencyInjection()
		{
		}

		/// <summary>Method used to initialize the static fields </summary>
		private static void InitializeStatics()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopifyOrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FulfillmentStatusCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentStatusCode", fieldHashtable);
		}

		/// <summary>Used for the static constructor.</summary>
		static ShopifyOrderEntity()
		{
			InitializeStatics();
		}
		
		#region Class Property Declarations

        /// <summary>Gets the set of all relations an entity of this type has. </summary>
        /// <remarks>Should only be used for manual relationship retrieval purposes.</remarks>
        public static RenvaTia.Data.Model.RelationClasses.ShopifyOrderRelations Relations
		{
			get	{ return new ShopifyOrderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Wrapper around _customProperties, which is generated by a template, filled in by the InitializeStatics method which is called from the static cctor. This wrapper is
		/// present to make sure the code which is not generated can always reliably access the custom properties through CustomProperties. Do not modify this code.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The prefetch path elements for this entity type. Used to build path trees.</summary>
		public static IPrefetchPathElement2 PrefetchPathShopifyOrderSearch
        {
            get
            {
				return new PrefetchPathElement2(new global::RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(global::RenvaTia.Data.Model.FactoryClasses.ShopifyOrderSearchEntityFactory))), (IEntityRelation)GetRelationsForFieldOfTypeStatic("ShopifyOrderSearch")[0], (int)RenvaTia.Data.Model.EntityType.ShopifyOrderEntity, (int)RenvaTia.Data.Model.EntityType.ShopifyOrderSearchEntity, 0, null, null, null, null, "ShopifyOrderSearch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns the custom properties hashtable for the entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the field details custom properties hashtable for the entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the field details custom properties hashtable for the entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ShopifyOrderID property of the Entity ShopifyOrder<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 ShopifyOrderID
		{
			get { return (System.Int64)GetValue((int)ShopifyOrderFieldIndex.ShopifyOrderID, true); }
			set { SetValue((int)ShopifyOrderFieldIndex.ShopifyOrderID, value); }
		}
				
		/// <summary>The FulfillmentStatusCode property of the Entity ShopifyOrder<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 FulfillmentStatusCode
		{
			get { return (System.Int32)GetValue((int)ShopifyOrderFieldIndex.FulfillmentStatusCode, true); }
			set { SetValue((int)ShopifyOrderFieldIndex.FulfillmentStatusCode, value); }
		}
				
		/// <summary>The PaymentStatusCode property of the Entity ShopifyOrder<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 PaymentStatusCode
		{
			get { return (System.Int32)GetValue((int)ShopifyOrderFieldIndex.PaymentStatusCode, true); }
			set { SetValue((int)ShopifyOrderFieldIndex.PaymentStatusCode, value); }
		}
				
		/// <summary>Gets the EntityCollection with the related entities of type 'ShopifyOrderSearchEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Runtime.Serialization.DataMember()]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RenvaTia.Data.Model.EntityClasses.ShopifyOrderSearchEntity))]
		public virtual RenvaTia.Data.Model.HelperClasses.EntityCollection<ShopifyOrderSearchEntity> ShopifyOrderSearch
		{
			get	{ return GetOrCreateEntityCollection<ShopifyOrderSearchEntity, global::RenvaTia.Data.Model.FactoryClasses.ShopifyOrderSearchEntityFactory>("ShopifyOrder", true, false, ref _shopifyOrderSearch); }
		}
				
		/// <summary> Gets the InheritanceHierarchyType for this entity, which defines if this entity instance is the root of the type of 
		/// the hierarchy it is in, a subtype or a subtype having a subtype itself.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity; } }
		/// <summary> Gets a value indicating whether this entity instance is a subtype or not.</summary>
		/// <value>Always true for this object.</value>
		protected override bool LLBLGenProIsSubType { get { return true; } }

		/// <summary>Gets the type of the hierarchy this entity instance is in. </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get {return (int)RenvaTia.Data.Model.EntityType.ShopifyOrderEntity; } } 

		#endregion

		#region IShopifyOrderEntity Members


		/// <summary>Returns an enumerable of the entities that are related to this instance via a relationship of a 1:n relationship</summary>
		System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderSearchEntity> RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderEntity.ShopifyOrderSearch { get { return this.ShopifyOrderSearch; } }


		#endregion

        #region IOrderEntity Members

        /// <summary>Gets an instance of this entity that is a read only instance.</summary>
        /// <returns>IOrderEntity instance</returns>
        public override RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly()
        {
            return AsReadOnly(new Dictionary<object, object>());
        }

        /// <summary>Gets an instance of this entity that is a read only instance.</summary>
        /// <param name="objectMap">Map to pair read only instances with their primary instances</param>
        /// <returns>IOrderEntity instance</returns>
        public override RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            if(objectMap.ContainsKey(this))
            {
                return (RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderEntity)objectMap[this];
            }
            else
            {
                objectMap.Add(this, null);
                return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShopifyOrderEntity(this, objectMap);
            }
        }
        #endregion
        #region IShopifyOrderEntity Members

        /// <summary>Gets an instance of this entity that is a read only instance.</summary>
        /// <returns>IShopifyOrderEntity instance</returns>
        public RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderEntity AsReadOnlyShopifyOrder()
        {
            return (IShopifyOrderEntity)AsReadOnly(new Dictionary<object, object>());
        }

        /// <summary>Gets an instance of this entity that is a read only instance.</summary>
        /// <param name="objectMap">Map to pair read only instances with their primary instances</param>
        /// <returns>IShopifyOrderEntity instance</returns>
        public RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderEntity AsReadOnlyShopifyOrder(IDictionary<object, object> objectMap)
        {
            return (IShopifyOrderEntity)AsReadOnly(objectMap);
        }

        #endregion
	}
}
