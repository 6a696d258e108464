using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'GenericModuleOrderItem'.<br/><br/></summary>
	[Serializable]
	public class GenericModuleOrderItemEntity : OrderItemEntity, RenvaTia.Stores.Platforms.Amazon.IAmazonOrderItem, RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity, RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity{
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.GenericModuleOrderItemRelations Relations { get { return new RenvaTia.Data.Model.RelationClasses.GenericModuleOrderItemRelations();}	}

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderItemAttributes</summary>
			public static readonly string OrderItemAttributes = "OrderItemAttributes";
		}
	
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static GenericModuleOrderItemEntity()
		{
			InitCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
 		public GenericModuleOrderItemEntity() : base()
		{
			InitClassMembers();
			SetName("GenericModuleOrderItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START Cosntructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}		
		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GenericModuleOrderItemEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassMembers();
			SetName("GenericModuleOrderItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START Constructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GenericModuleOrderItemEntity</param>
		public GenericModuleOrderItemEntity(IValidator validator) : base(validator)
		{
			InitClassMembers();
			SetName("GenericModuleOrderItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START Constructor3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
		/// <param name="orderItemID">PK value for GenericModuleOrderItem which data should be fetched into this GenericModuleOrderItem object</param>
		public GenericModuleOrderItemEntity(System.Int64 orderItemID) : base(orderItemID)
		{
			InitClassMembers();
			SetName("GenericModuleOrderItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START Constructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
		/// <param name="orderItemID">PK value for GenericModuleOrderItem which data should be fetched into this GenericModuleOrderItem object</param>
		/// <param name="validator">The custom validator object for this GenericModuleOrderItemEntity</param>
		public GenericModuleOrderItemEntity(System.Int64 orderItemID, IValidator validator) : base(orderItemID, validator)
		{
			InitClassMembers();
			SetName("GenericModuleOrderItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START Constructor4
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="GenericModuleOrderItemEntity"/> class.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GenericModuleOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			PerformDependencyInjection();
		}
		#endregion

		#region Custom Property Hashtables Setup
		/// <summary>Dictionary to temporarily store property values which couldn't be stored into the datafields, because the fields weren't defined. After the construction
		/// of the  entity, these values are transfered to the actual datafields when available.</summary>
		private static Dictionary<string, string> _customProperties = new Dictionary<string, string>();
		/// <summary>Gets the custom properties for this entity type</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return _customProperties; } }

		/// <summary>Dictionary of the names of the custom properties provided by this entity, and their type as a string</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties; } }


		/// <summary>Dictionary to temporarily store fields which couldn't be stored into the datafields, because the fields weren't defined. After the construction
		/// of the  entity, these values are transfered to the actual datafields when available.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return _fieldsCustomProperties; } }

		/// <summary>Dictionary of the fields of this entity with their custom properties, and the types of the properties as a string</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		#endregion

		#region Set/Get related entity using entity reference
		
		/// <summary>Sets the related entity, stored in the property with the passed propertyName</summary>
		/// <param name="propertyName">Name of the property where the entity to set is stored</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Throws an exception if the passed entity is of a different type than is allowed for the relation targeted by the property.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}
		#endregion

		#region Related Entity collections/relations

		/// <summary>Returns the instance of the relation collection to use for the field with the fieldname passed. 
		/// Derived classes should override this method for returning relation collections for their own fields
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relation collection for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GenericModuleOrderItemEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the instance of the relation collection to use for the field with the fieldname passed. Internal because of 
		/// the population of the fields of the referencing a lot of entity collections
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relation collection for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					toReturn = OrderItemEntity.GetRelationsForField(fieldName);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if one-way relations should be checked for this type. This is the case for sub-types and super-types in a type hierarchy</summary>
		/// <param name="propertyName">Name of the property which is actually being set</param>
		/// <returns>True if this relation check is necessary, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{	// Type 1:1 relation fields:
			
			int numberOfOneWayRelationsFollowed = 0;  // counter for nr of 1:1 relations followed. Should become 1 at max

			// PK is in a 1:1 relation. Check if we have to follow this relation for a delete rule, now this entity is deleted. 
			// If so, we set the property. If the entity is coupled to this entity through a PK to PK relation, the foreign keys are updated accordingly.
			if(propertyName == null)
			{
				return numberOfOneWayRelationsFollowed > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a subtype of this entity, than the subtype is
		/// set in the property associated.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}
		

		/// <summary>Unsets the related entity, which is an opposite entity of this entity. For example, if the contained entity is a subtype of this entity, 
		/// then the subtype is unset in the property associated.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}


		/// <summary>Gets a list of all entities this Entity references through related entities in depending fields, two level deep.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity references through related entities in depended on fields, two level deep. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		#endregion

		#region Set relation delegates
		/// <summary>Gets a list of all member entity collections of this Entity type, first level deep.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}
		#endregion

		#region Custom Entity code
				
		/// <summary>Gets an IPredicateExpression which filters on the current type, so if a derived type is defined in the hierarchy of this
		/// type, entities are filtered to be of the current type or of a depending type.</summary>
		/// <returns>IPredicateExpression instance which filters on the complete inheritance hierarchy, rooted at this type.</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("GenericModuleOrderItemEntity", false);
		}
		
		/// <summary>Gets an IPredicateExpression which filters on the current type, so if a derived type is defined in the hierarchy of this
		/// type, entities are filtered to be of the current type or of a depending type.</summary>
		/// <param name="negate">Flag to produce a negated filter, i.e. entities NOT of this type and not depending types</param>
		/// <returns>IPredicateExpression instance which filters on the complete inheritance hierarchy, rooted at this type.</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("GenericModuleOrderItemEntity", negate);
		}

		/// <summary>GetObjectData implementation, an alternative to the ISerializable approach, used by the LLBLGen Pro runtime. This method will serialize all content
		/// of the current object to the structure passed in using the info object.</summary>
		/// <param name="info">A SerializationInfo instance where the current objects content is stored into.</param>
		/// <param name="context">The serialization context.</param>
		/// <exception cref="ArgumentNullException">Thrown when the info parameter is null.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			#if !CF
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);

			}
			else
			#endif
			{
				base.GetObjectData(info, context);
			}
		}
		#endregion

		/// <summary>Checks if the passed in entity is a subtype of the entity represented by this type, or is of the type represented by this type</summary>
		/// <param name="typeOfEntity">One of the RenvaTia.Data.Model.EntityType values</param>
		/// <returns>True if the passed in value represents a subtype of this type, otherwise false.</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("GenericModuleOrderItemEntity", ((EntityType)typeOfEntity).ToString());
		}

		
		/// <summary>Builds an IEntityRelation list out of the available / known relations in LLBLGen Pro for this entity. Is put into this single method to implement
		/// the IEntity interface so anonymous entity collections are possible. Uses runtime info to obtain the relations.</summary>
		/// <returns>A list with IEntityRelation objects which represent all known relations for this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GenericModuleOrderItemRelations().GetAllRelations();
		}

		/// <summary>Creates a new entity factory for this entity instance. The factory returned is for the 
		/// runtime subtype of this entity, for proper generated code for concrete types
		/// May be implemented by derived entity classes to return the proper entity factory, to be used in 
		/// GetNewEntity</summary>
		/// <returns>Entity factory to create new entities for GetNewEntity<br/><br/>
		/// Implementation example:<br/><code>
		/// return (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ConcreteEntityFactory));
		/// </code></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericModuleOrderItemEntityFactory));
		}


		/// <summary>Adds this entity's member entity collections to the collections queue specified. Used by HasPopulatedMemberEntityCollections()</summary>
		/// <param name="collectionsQueue">Queue data structure to place the member entity collection into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Performs the get action of the back referenced single related entites of this entity, which are flagged as members.</summary>
		/// <remarks>This method is used by DependentEntitiesPopulated.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if this entity has the member entity collections populated and no deeper.</summary>
		/// <remarks>This method is used by DependentEntitiesPopulated</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates an empty member queue to be used by and passed to FetchFromDependentRelations, with the default size</summary>
		/// <remarks>Used by FetchFromDependentRelations</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of this entity, which is targeted through a virtual relation of this entity. </summary>
		/// <returns>Null if the relation isn't a supertype / subtype relation, otherwise the data of the subtype or supertype related
		/// to this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}


		/// <summary>Performs extra customized initialization against this new instance. Called from the constructor.</summary>
		private void PerformDependencyInjection()
		{
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void InitCustomPropertyHashtables()
		{
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmazonOrderItemCode", fieldHashtable);
		}
	
		#region Custom Entity type specific code


		/// <summary>Returns a read-only copy of this entity.</summary>
		/// <returns>A read-only entity instance</returns>
		public override IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Returns a read-only copy of this entity.</summary>
		/// <param name="objectMap">A lookup dictionary/cache to deal with circular references. The object will first check if the object is already in the map dictionary, if so it has
		/// already made a copy of this object in the map, and will reference that object as a readonly object copy</param>
		public override IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGenericModuleOrderItemEntity(this, objectMap);
		}

		/// <summary>Casts the current entity to a read only version. It will either clone the entity or pass a refernce to itself. Cloning is used to guarantee
		/// integrity between instances. </summary>
		/// <returns>A read only IL2 entity</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity AsReadOnlyGenericModuleOrderItem()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity)AsReadOnly(new Dictionary<object, object>());
		}
		
		/// <summary>Casts the current entity to a read only version. It will either clone the entity or pass a refernce to itself. Cloning is used to guarantee
		/// integrity between instances. </summary>
		/// <returns>A read only IL2 entity</returns>
		/// <param name="objectMap">A lookup dictionary/cache to deal with circular references. The object will first check if the object is already in the map dictionary, if so it has
		/// already made a copy of this object in the map, and will reference that object as a readonly object copy</param>
		public RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity AsReadOnlyGenericModuleOrderItem(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IGenericModuleOrderItemEntity)AsReadOnly(objectMap);
		}

		#endregion


		#region LLBLGen Pro runtime event handlers

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the AmazonOrderItemCode property of the Entity GenericModuleOrderItem which maps to the database field GenericModuleOrderItem.AmazonOrderItemCode. <br/><br/></summary>
		/// <returns>
		/// 	A System.String value.<br/><br/>
		/// </returns>
		[DataMember]
		public virtual global::System.String AmazonOrderItemCode
		{
			get { return (global::System.String)GetValue(38, true);}
			set	{ SetValue(38, value);}
		}

		#endregion


		/// <summary>The LLBLGenProIsInHierarchyOfType property of the IEntityCore interface, dealing with inheritance row type information.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity;}
		}

		/// <summary>The LLBLGenProIsSubType property of the IEntityCore interface, dealing with current type being a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary>The LLBLGenProEntityType property to specify the type of the entity in the database.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 86; }
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		
	}
}
