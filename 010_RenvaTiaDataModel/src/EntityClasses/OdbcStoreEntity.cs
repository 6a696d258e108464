using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'OdbcStore'.<br /><br /></summary>
	[Serializable]
	public class OdbcStoreEntity : StoreEntity, RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity
	{
		bool _shouldUploadWarehouseOrders;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Represents whether or not mapping is required
		/// </summary>
		public bool IsMappingRequired
		{
			get
			{
				return !WarehouseStoreID.HasValue || SetupComplete;
			}
		}

		/// <summary>
		/// Should a store upload its orders to the warehouse
		/// </summary>
		public bool ShouldUploadWarehouseOrders
		{
			get
			{
				return _shouldUploadWarehouseOrders;
			}

			set
			{
				_shouldUploadWarehouseOrders = value;
			}

		}

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for in-memory filtering
		/// </summary>
		public new static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = Custom.EntityClasses.NullEntity.b("", 4);
		}

		static OdbcStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OdbcStoreEntity():base()
		{
	
			InitClassEmpty();
			this.SetName(Custom.EntityClasses.NullEntity.b("", 11));
		}
				
		/// <summary>CTor</summary> 
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OdbcStoreEntity(IEntityFields2 fields):base(fields)
		{
	
			InitClassEmpty();
			this.SetName(Custom.EntityClasses.NullEntity.b("", 12));
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OdbcStoreEntity</param>
		public OdbcStoreEntity(IValidator validator):base(validator)
		{
	
			InitClassEmpty();
			this.SetName(Custom.EntityClasses.NullEntity.b("", 18));
		}
				
		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for OdbcStore which data should be fetched into this OdbcStore object</param>
		public OdbcStoreEntity(System.Int64 storeID):base(storeID)
		{
	
			InitClassEmpty();
			this.SetName(Custom.EntityClasses.NullEntity.b("", 10));
		}
		
		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for OdbcStore which data should be fetched into this OdbcStore object</param>
		/// <param name="validator">The custom validator object for this OdbcStoreEntity</param>
		public OdbcStoreEntity(System.Int64 storeID, IValidator validator):base(storeID, validator)
		{
	
			InitClassEmpty();
			this.SetName(Custom.EntityClasses.NullEntity.b("", 0));
		}
				
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OdbcStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
		
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END

			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalCode

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
				  	base.SetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity to another entity based on the fieldName specified. Used by the DataAccessAdapter to create joins.</summary>
		/// <returns>IEntityRelation instance which represents the relation of this entity object to a related entity object.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Gets the relations of this entity to another entity based on the fieldName specified. Used by the DataAccessAdapter to create joins.</summary>
		/// <returns>IEntityRelation instance which represents the relation of this entity object to a related entity object.</returns>
		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckFieldName

			// __LLBLGENPRO_USER_CODE_REGION_END
			RelationCollection toReturn = new RelationCollection();
			toReturn = StoreEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Returns true if the related entity property name specified is a collection</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckRelNames

			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.CheckOneWayRelations(propertyName); // not found in this level, call base
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which has to be used for setting the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelEntity

			// __LLBLGENPRO_USER_CODE_REGION_END
			{
				base.SetRelatedEntity(relatedEntity, fieldName);
			}
		}
		

		/// <summary>Unsets the related entity property which matches the entity t ype and property name to the entity specified. </summary>
		/// <param name="relatedEntity">The entity which is to be unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which should be used for unsetting the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether the call is a recursive call (value false) or a top-level call (value true).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelEntity

			// __LLBLGENPRO_USER_CODE_REGION_END
			{
				base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
			}
		}

		/// <summary>Gets a list of all entities on which this entity is depending (entities which have to be persisted before this entity). Only returns entities which are currently in memory</summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (entities which have to be persisted after this entity). Only returns entities which are currently in memory</summary>
		/// <returns>Tist with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all related member entity collections (and their member entity collections) of type EntityCollection</summary>
		/// <returns>List with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets the inheritance filter to specify an inheritance filter for all queries with an entity class of this type as the root of the query.</summary>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(Custom.EntityClasses.NullEntity.b("", 6), false);
		}

		/// <summary>Gets the inheritance filter to specify an inheritance filter for all queries with an entity class of this type as the root of the query.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false).</param>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(Custom.EntityClasses.NullEntity.b("", 12), negate);
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the RenvaTia.Data.Model.EntityType enum</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf(Custom.EntityClasses.NullEntity.b("", 8), ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of the OdbcStoreEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.OdbcStoreRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.OdbcStoreEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 0)] = fieldHashtable;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public new static RenvaTia.Data.Model.RelationClasses.OdbcStoreRelations Relations
		{
			get { return new RenvaTia.Data.Model.RelationClasses.OdbcStoreRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataAccessAdapter to persist entities with custom properties in the persistence storage. Also used by Linq provider.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom field properties for this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom field properties for this entity and its fields.</summary>
		/// <remarks>Used by DataAccessAdapter to persist entities with custom properties in the persistence storage. Also used by Linq provider.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns true if this entity has to be filtered using an inheritance filter. If this entity returns true, the InheritanceInfoProvider() object has to hold the inheritance info for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary>The Type value for the Entity enum type for this entity type, for use as discriminator</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.OdbcStoreEntity; }
		}
		
		/// <summary>Gets the InheritanceHierarchyType value for the Hierarchy this entity object is in, for this entity object's type</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}
				
		/// <summary>Gets/sets the ImportConnectionString value<br/><br/></summary>
		[DataMember]
		public virtual System.String ImportConnectionString
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.ImportConnectionString, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportConnectionString, value); }
		}

		/// <summary>Gets/sets the ImportMap value<br/><br/></summary>
		[DataMember]
		public virtual System.String ImportMap
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.ImportMap, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportMap, value); }
		}

		/// <summary>Gets/sets the ImportStrategy value<br/>The enum value</remarks></summary>
		[DataMember]
		public virtual System.Int32 ImportStrategy
		{
			get { return (System.Int32)GetValue((int)OdbcStoreFieldIndex.ImportStrategy, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportStrategy, value); }
		}


		/// <summary>Gets/sets the ImportColumnSourceType value<br/>The enum value</remarks></summary>
		[DataMember]
		public virtual System.Int32 ImportColumnSourceType
		{
			get { return (System.Int32)GetValue((int)OdbcStoreFieldIndex.ImportColumnSourceType, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportColumnSourceType, value); }
		}


		/// <summary>Gets/sets the ImportColumnSource value<br/><br/></summary>
		[DataMember]
		public virtual System.String ImportColumnSource
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.ImportColumnSource, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportColumnSource, value); }
		}


		/// <summary>Gets/sets the UploadStrategy value<br/>The enum value</remarks></summary>
		[DataMember]
		public virtual System.Int32 UploadStrategy
		{
			get { return (System.Int32)GetValue((int)OdbcStoreFieldIndex.UploadStrategy, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.UploadStrategy, value); }
		}


		/// <summary>Gets/sets the UploadMap value<br/><br/></summary>
		[DataMember]
		public virtual System.String UploadMap
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.UploadMap, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.UploadMap, value); }
		}

		/// <summary>Gets/sets the UploadColumnSourceType value<br/>The enum value</remarks></summary>
		[DataMember]
		public virtual System.Int32 UploadColumnSourceType
		{
			get { return (System.Int32)GetValue((int)OdbcStoreFieldIndex.UploadColumnSourceType, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.UploadColumnSourceType, value); }
		}


		/// <summary>Gets/sets the UploadColumnSource value<br/><br/></summary>
		[DataMember]
		public virtual System.String UploadColumnSource
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.UploadColumnSource, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.UploadColumnSource, value); }
		}
		
		/// <summary>Gets/sets the UploadConnectionString value<br/><br/></summary>
		[DataMember]
		public virtual System.String UploadConnectionString
		{
			get { return (System.String)GetValue((int)OdbcStoreFieldIndex.UploadConnectionString, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.UploadConnectionString, value); }
		}

		/// <summary>Gets/sets the ImportOrderItemStrategy value<br/>The enum value</remarks></summary>
		[DataMember]
		public virtual System.Int32 ImportOrderItemStrategy
		{
			get { return (System.Int32)GetValue((int)OdbcStoreFieldIndex.ImportOrderItemStrategy, true); }
			set	{ SetValue((int)OdbcStoreFieldIndex.ImportOrderItemStrategy, value); }
		}
		
		/// <summary>Gets/sets the WarehouseLastModified value<br/><br/></summary>
		[DataMember]
		public virtual Nullable<DateTime> WarehouseLastModified
		{
			get { return (Nullable<DateTime>)GetValue((int)OdbcStoreFieldIndex.WarehouseLastModified, false); }
			set	{ SetValue((int)OdbcStoreFieldIndex.WarehouseLastModified, value); }
		}

		/// <summary>Creates a thread-safe, free-standing shallow copy.</summary>
		/// <returns>A new IStoreEntity object that is a shallow copy of the current instance.</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Creates a thread-safe, free-standing copy.</summary>
		/// <returns>A new IStoreEntity object that is a deep copy of the current instance.</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyOdbcStoreEntity(this, objectMap);
			}
		}
		/// <summary>Creates a thread-safe, free-standing shallow copy.</summary>
		/// <returns>A new IOdbcStoreEntity object that is a shallow copy of the current instance.</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity AsReadOnlyOdbcStore()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity)this.AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Creates a thread-safe, free-standing copy.</summary>
		/// <returns>A new IOdbcStoreEntity object that is a deep copy of the current instance.</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity AsReadOnlyOdbcStore(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IOdbcStoreEntity)this.AsReadOnly(objectMap);
		}
	}
}
