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
	/// <summary>Entity class which represents the entity 'ObjectReference'.<br /><br /></summary>
	[Serializable]
	public class ObjectReferenceEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IObjectReferenceEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static ObjectReferenceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ObjectReferenceEntity():base()
		{
	
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary> 
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ObjectReferenceEntity(IEntityFields2 fields):base(fields)
		{
	
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ObjectReferenceEntity</param>
		public ObjectReferenceEntity(IValidator validator):base(validator)
		{
	
			InitClassEmpty(validator, null);
		}
						
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ObjectReferenceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
					OnSetRelatedEntityProperty(propertyName, entity);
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
		}
		

		/// <summary>Unsets the related entity property which matches the entity t ype and property name to the entity specified. </summary>
		/// <param name="relatedEntity">The entity which is to be unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which should be used for unsetting the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether the call is a recursive call (value false) or a top-level call (value true).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelEntity

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities on which this entity is depending (entities which have to be persisted before this entity). Only returns entities which are currently in memory</summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (entities which have to be persisted after this entity). Only returns entities which are currently in memory</summary>
		/// <returns>Tist with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all related member entity collections (and their member entity collections) of type EntityCollection</summary>
		/// <returns>List with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ObjectReferenceEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.ObjectReferenceRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ObjectReferenceEntityFactory));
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 17)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 17)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 17)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 17)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[Custom.EntityClasses.NullEntity.b("", 17)] = fieldHashtable;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ObjectReferenceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.ObjectReferenceRelations Relations
		{
			get { return new RenvaTia.Data.Model.RelationClasses.ObjectReferenceRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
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
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom field properties for this entity and its fields.</summary>
		/// <remarks>Used by DataAccessAdapter to persist entities with custom properties in the persistence storage. Also used by Linq provider.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns true if this entity has to be filtered using an inheritance filter. If this entity returns true, the InheritanceInfoProvider() object has to hold the inheritance info for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The Type value for the Entity enum type for this entity type, for use as discriminator</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.ObjectReferenceEntity; }
		}
		
		/// <summary>Gets the InheritanceHierarchyType value for the Hierarchy this entity object is in, for this entity object's type</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
				
		/// <summary>Gets/sets the ObjectReferenceID value<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 ObjectReferenceID
		{
			get { return (System.Int64)GetValue((int)ObjectReferenceFieldIndex.ObjectReferenceID, true); }
			set	{ SetValue((int)ObjectReferenceFieldIndex.ObjectReferenceID, value); }
		}

		/// <summary>Gets/sets the ConsumerID value<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 ConsumerID
		{
			get { return (System.Int64)GetValue((int)ObjectReferenceFieldIndex.ConsumerID, true); }
			set	{ SetValue((int)ObjectReferenceFieldIndex.ConsumerID, value); }
		}

		/// <summary>Gets/sets the ReferenceKey value<br/><br/></summary>
		[DataMember]
		public virtual System.String ReferenceKey
		{
			get { return (System.String)GetValue((int)ObjectReferenceFieldIndex.ReferenceKey, true); }
			set	{ SetValue((int)ObjectReferenceFieldIndex.ReferenceKey, value); }
		}

		/// <summary>Gets/sets the EntityID value<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 EntityID
		{
			get { return (System.Int64)GetValue((int)ObjectReferenceFieldIndex.EntityID, true); }
			set	{ SetValue((int)ObjectReferenceFieldIndex.EntityID, value); }
		}

		/// <summary>Gets/sets the Reason value<br/><br/></summary>
		[DataMember]
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)ObjectReferenceFieldIndex.Reason, true); }
			set	{ SetValue((int)ObjectReferenceFieldIndex.Reason, value); }
		}

		/// <summary>Creates a thread-safe, free-standing shallow copy.</summary>
		/// <returns>A new IObjectReferenceEntity object that is a shallow copy of the current instance.</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IObjectReferenceEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Creates a thread-safe, free-standing copy.</summary>
		/// <returns>A new IObjectReferenceEntity object that is a deep copy of the current instance.</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IObjectReferenceEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IObjectReferenceEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyObjectReferenceEntity(this, objectMap);
			}
		}
	}
}
