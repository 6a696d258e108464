using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'InfopiaStore'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class InfopiaStoreEntity : StoreEntity, IInfopiaStoreEntity
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="InfopiaStoreEntity"/> class.</summary>
		static InfopiaStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public InfopiaStoreEntity()
		{
			InitClassEmpty();
			this.SetName("InfopiaStore");
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity as well as assigned to itself.</param>
		/// <exception cref="ORMParameterValueNotAssignableException">Thrown when a parameter value is not assignable to the field it should be set to.</exception>
		public InfopiaStoreEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassEmpty();
			this.SetName("InfopiaStore");
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InfopiaStoreEntity</param>
		public InfopiaStoreEntity(IValidator validator) : base(validator)
		{
			InitClassEmpty();
			this.SetName("InfopiaStore");
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor. Instantiates the entity and fetches the entity data from the persistent storage using the PK value specified as parameter.</summary>
		/// <param name="storeID">PK value for InfopiaStore which data should be fetched into this InfopiaStore object</param>
		/// <exception cref="ORMQueryExecutionException">Thrown when the query to execute for fetching the entity's data failed.</exception>
		public InfopiaStoreEntity(System.Int64 storeID) : base(storeID)
		{
			InitClassEmpty();
			this.SetName("InfopiaStore");
			// __LLBLGENPRO_USER_CODE_REGION_START PkInitCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for InfopiaStore which data should be fetched into this InfopiaStore object</param>
		/// <param name="validator">The custom validator object for this InfopiaStoreEntity</param>
		/// <exception cref="ORMQueryExecutionException">Thrown when the query to execute for fetching the entity's data failed.</exception>
		public InfopiaStoreEntity(System.Int64 storeID, IValidator validator) : base(storeID, validator)
		{
			InitClassEmpty();
			this.SetName("InfopiaStore");
			// __LLBLGENPRO_USER_CODE_REGION_START PkInitValidatorCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InfopiaStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// deserialized members not handled by base
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetOfRelatedEntityFailedException">Thrown when this entity is read-only.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InfopiaStoreEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			toReturn = StoreEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>If no relations were setup during the SetRelatedEntity call but at least one related entity was present, the relation info will be derived from that related
		/// entity.</remarks>
		/// <returns>If passed propertyname is empty or equal to entityname or is null, it will return true if there are still one way relations set which could be removed, otherwise false.
		/// Furthermore it will return true if other one way relations for field were set, regardless of the collection which had the relations.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);	// the baseclass will throw if we couldn't find the pair.
		}
		
		/// <summary> Unsets the related entity property referenced by fieldname. The related entity will be removed from this entity, and the relations set by this entity to the entity are also removed/unset.</summary>
		/// <param name="relatedEntity">Entity instance to unset</param>
		/// <param name="fieldName">Name of the field used in the relation name resolve mechanism.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <b>true</b> the unset operation will signal the fact to the related entity if the relation type is m:1, otherwise no signaling occurs.</param>
		/// <exception cref="ORMRelationUnsetFailedException">Thrown when the entity specified can't be unset or when this entity is read-only.</exception>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets the dependent related entities of this entity, entities to which this entity has a PK / FK relation and those entities are depending on this entity.</summary>
		/// <returns>List with entity instances which are dependent on this entity (this entity is the PK side of their FK fields).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}	

		/// <summary>Gets the dependent related entities of this entity, entities to which this entity has a FK / PK relation and those entities are depending on this entity.</summary>
		/// <returns>List with entity instances which are depending on this entity (those entities have FK fields pointing to the PK of this entity).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Gets all related data objects, related to this entity with a relation of type 1:n. All levels deep.</summary>
		/// <returns>List with IEntityCollection2 objects, which contain entities which are related to this entity with a relation of type 1:n</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}		

		/// <summary> Creates a new IPredicateExpression instance which filters on the entity of this instance and its subtypes as specified using
		/// the typesToIncludeInFilter.</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("InfopiaStore", false);
		}
		
		/// <summary> Creates a new IPredicateExpression instance which filters on the subtype of this instance as specified using
		/// the negate switch and the typesToIncludeInFilter.</summary>
		/// <param name="negate">If set to true, negate was requested. False otherwise.</param>
		/// <returns>ready to use IPredicateExpression</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("InfopiaStore", negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EntityType enum.</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("InfopiaStoreEntity", ((EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InfopiaStoreRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InfopiaStoreEntityFactory));
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiToken", fieldHashtable);
		}
		#endregion
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InfopiaStoreRelations Relations
		{
			get	{ return new InfopiaStoreRelations(); }
		}
						/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> The ApiToken property of the Entity InfopiaStore<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InfopiaStore"."ApiToken"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		[DataMember]
		public virtual System.String ApiToken
		{
			get { return (System.String)GetValue((int)InfopiaStoreFieldIndex.ApiToken, true); }
			set	{ SetValue((int)InfopiaStoreFieldIndex.ApiToken, value); }
		}
		
		/// <summary>Returns the InheritanceHierarchyType value for this entity, if this entity is in a inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.TargetPerEntity; } }
		
		/// <summary>Returns true if this entity is a subtype in an inheritance structure, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return true; } }
		
		/// <summary>The EntityType value for this entity, which is equal to the value in the discriminator column in the parent entity hierarchy DB table.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.InfopiaStoreEntity; } }



		/// <summary>Returns an read-only type of this entity. A read-only entity cannot be modified nor deleted, it can be only read in. The returned entity will have this entity's values inside the entity.
		/// If the current entity's type points to an existing entity in the db, the returned entity will be the actual type in which it was defined in the hierarchy. Sub entity's are converted recursively so
		/// a hierarchy is recursively converted as well.</summary>
		/// <returns>read-only clone of this entity</returns>
		public override IStoreEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns an read-only type of this entity. A read-only entity cannot be modified nor deleted, it can be only read in. The returned entity will have this entity's values inside the entity.
		/// If the current entity's type points to an existing entity in the db, the returned entity will be the actual type in which it was defined in the hierarchy. Sub entity's are converted recursively so
		/// a hierarchy is recursively converted as well.</summary>
		/// <param name="objectMap">Already cloned objects will not be cloned, but will instead be copied from the objectMap.</param>
		/// <returns>read-only clone of this entity</returns>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (IInfopiaStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyInfopiaStoreEntity(this, objectMap);
		}

		/// <summary>Returns an read-only type of this entity. A read-only entity cannot be modified nor deleted, it can be only read in. The returned entity will have this entity's values inside the entity.
		/// If the current entity's type points to an existing entity in the db, the returned entity will be the actual type in which it was defined in the hierarchy.</summary>
		/// <returns>read-only clone of this entity as strong typed object</returns>
		public IInfopiaStoreEntity AsReadOnlyInfopiaStore()
		{
			return (IInfopiaStoreEntity)this.AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns an read-only type of this entity. A read-only entity cannot be modified nor deleted, it can be only read in. The returned entity will have this entity's values inside the entity.
		/// If the current entity's type points to an existing entity in the db, the returned entity will be the actual type in which it was defined in the hierarchy.</summary>
		/// <param name="objectMap">Already cloned objects will not be cloned, but will instead be copied from the objectMap.</param>
		/// <returns>read-only clone of this entity as strong typed object</returns>
		public IInfopiaStoreEntity AsReadOnlyInfopiaStore(IDictionary<object, object> objectMap)
		{
			return (IInfopiaStoreEntity)this.AsReadOnly(objectMap);
		}

		/// <summary>Adds the member entity collections to queue. This queue will be processed after deserialization has finished, and will add the entities in the member entity collections
		/// queue to the object graph. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue. Used in deserialization to reattach the member entity collections of this entity.</summary>
		/// <param name="collectionsQueue">Queue with collections to retrieve.</param>
		protected override void GetFromMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if any of the member entity collections referenced by this entity have content, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. This queue will be processed after a fetch of this entity,
		/// and will result in the member entity collections being filled with their respective targets, based on the relations.
		/// If this entity is already in the graph, the adding will not occur in order to prevent cycles. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">In this queue a boolean value is stored, which will be used after dequeueing for every dequeued instance, to build subsequent objects.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects which have been set into their respective members, directly or indirectly, so within this instance itself and all sub-graphs.</summary>
		/// <returns>Hashtable with related entities which can also be IEntityCollection2 instances</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        /// <summary>SDK-Friendly mapping between relation Entity Foreign Property names and their constant value FK field names. </summary>
        public static class MemberNames
        {
            /// <summary>Member name OrderSearch</summary>
            public static readonly string OrderSearch = "OrderSearch";
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
