using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ShopifyStore'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class ShopifyStoreEntity : StoreEntity, IShopifyStoreEntity
	{
		/// <inheritdoc/>
		public override IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <inheritdoc/>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (IShopifyStoreEntity) objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShopifyStoreEntity(this, objectMap);
		}

		/// <inheritdoc/>
		public IShopifyStoreEntity AsReadOnlyShopifyStore()
		{
			return (IShopifyStoreEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <inheritdoc/>
		public IShopifyStoreEntity AsReadOnlyShopifyStore(IDictionary<object, object> objectMap)
		{
			return (IShopifyStoreEntity) AsReadOnly(objectMap);
		}
		#region Constructors
		/// <summary>CTor</summary>
		public ShopifyStoreEntity():base()
		{
			InitClassEmpty();
			this.SetName("ShopifyStoreEntity");
		}

		/// <summary>CTor</summary>
		public ShopifyStoreEntity(IEntityFields2 fields):base(fields)
		{
			InitClassEmpty();
			this.SetName("ShopifyStoreEntity");
		}
		/// <summary>CTor</summary>
		public ShopifyStoreEntity(IValidator validator):base(validator)
		{
			InitClassEmpty();
			this.SetName("ShopifyStoreEntity");
		}
		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for ShopifyStore which data should be fetched into this ShopifyStore object</param>
		public ShopifyStoreEntity(System.Int64 storeID):base(storeID)
		{
			InitClassEmpty();
			this.SetName("ShopifyStoreEntity");
		}
		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for ShopifyStore which data should be fetched into this ShopifyStore object</param>
		/// <param name="validator">The custom validator object for this ShopifyStoreEntity</param>
		public ShopifyStoreEntity(System.Int64 storeID, IValidator validator):base(storeID, validator)
		{
			InitClassEmpty();
			this.SetName("ShopifyStoreEntity");
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The <see cref="System.Runtime.Serialization.SerializationInfo"/> to deserialize the entity from.</param>
		/// <param name="context"> The <see cref="System.Runtime.Serialization.StreamingContext"/> to deserialize the entity from.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShopifyStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Method which allows derived classes to set a dependent property on a related entity. If the entity isn't of the correct type a fatal error will be thrown.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <exception cref="System.IndexOutOfRangeException">if the property name isn't found. As this code is generated this is a fatal error.</exception>
		/// <exception cref="System.InvalidCastException">when the foreign key property is of a different type then the fields in the two key elements of the relation.</exception>
		/// <exception cref="System.Reflection.TargetException">if the object on which the property should be set is of a different type then the PropertyInfo is for.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}
		/// <summary>Gets the relations of this entity, with the field with the name specified assigned to the foreign key field.
		/// For example, if fieldName equals "CustomerId" the Relation object returned will have the CustomerId field assigned to
		/// the InvoiceCollection.CustomerId (where InvoiceCollection is a related entity of Customer).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ShopifyStoreEntity.GetRelationsForFieldOfTypeStatic(fieldName);
		}
		internal static new RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			toReturn = RenvaTia.Data.Model.EntityClasses.StoreEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one way relation.
		/// </summary>
		/// <param name="propertyName">Name of the property to check the relation for, or null to check if the entity has any relation set.</param>
		/// <returns>True if the relation is one way or if the entity has any one-way relation set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a single value related entity property, that entity is
		/// re-set (so any sibling entities of that entity are unset, in the 1:1 case). If the property name specified is recognized as a multi-value relation, the
		/// entity is added to that collection. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property which is used in the relation. I.o.w.: name of the field in this entity
		/// which is used to create the relation to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary>Unsets the related entity property of the type of the entity specified to null. If the property name specified is recognized as a single value related entity
		/// property, that entity is un-set from that property. If the property name specified is recognized as a multi-value relation, the entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset / remove from the relation.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property which is used in the relation. I.o.w.: name of the field in this entity
		/// which is used to create the relation to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets all related data objects, related to this entity with a depth of 1 level. By default, this method gets the directly related entities of all entity fields
		/// which represent a relationship with another entity. This implementation caters for entities with inheritance structures, and will also fetch the related entities
		/// of the parent entities in the inheritance structure. Override this method and call the base to include custom related entities in the prefetch path.</summary>
		/// <returns>A list of all related data objects, with a depth of 1 level</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity with a depth of 1 level. By default, this method gets the directly related entities of all entity fields
		/// which represent a relationship with another entity. This implementation caters for entities with inheritance structures, and will also fetch the related entities
		/// of the parent entities in the inheritance structure. Override this method and call the base to include custom related entities in the prefetch path.</summary>
		/// <returns>A list of all related data objects, with a depth of 1 level</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets all the EntityCollections directly related to this entity through 1:m relations, so the member fields are entity collections of entities referring to
		/// this entity's PK fields through their own FK fields. Used by prefetch path logic.</summary>
		/// <returns>A list of all EntityCollections found, including the EntityCollections in the hierarchy.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		#region Custom Relation type specific code
		#endregion


		#region GetEntityTypeFilter methods
		/// <summary>Gets the entity type filter for this entity type, paired to a certain FieldCompareValuePredicate instance.</summary>
		/// <returns>IPredicateExpression instance with the FieldCompareValuePredicate based entity type filter present.</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopifyStoreEntity", false);
		}
		
		/// <summary>Gets the entity type filter for this entity type.</summary>
		/// <param name="negate">Flag to negate the filter. ==> NOT(filter)</param>
		/// <returns>IPredicateExpression instance with the FieldCompareValuePredicate based entity type filter present.</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopifyStoreEntity", negate);
		}
		#endregion

		#region Custom IEntity2 methods
		/// <summary>Serializes the entity data into the info object.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		#endregion

		#region InheritanceInfoProvider methods
		/// <summary>Checks if the entity is instance of the type represented by the passed in type enum. Will always return false for hierarchies which do not have an implementation enum.</summary>
		/// <param name="typeOfEntity">TypeOf entity.</param>
		/// <returns>true if the Entity is a subtype of the passed in enum value, false otherwise. For not supported typeOfEntities, false is returned.</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("ShopifyStoreEntity", ((EntityType)typeOfEntity).ToString());
		}
		#endregion
		#region GetAllRelations
		/// <summary>Gets a list with all the IEntityRelation objects, which form the entity's own hierarchy.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.ShopifyStoreRelations().GetAllRelations();
		}
		#endregion


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ShopifyStoreEntityFactory));
		}
		/// <summary>Adds the member collections which are related to this Entity, as found in the Queue.</summary>
		/// <param name="collectionsQueue">Queue with collections found so far</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the QUEUE passed, which are related to this Entity.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member collections which are filled. Only useful directly after construction.</summary>
		/// <returns>True if all member collections which are related to this entity are filled, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member collections which are related to this Entity, to the Queue passed.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member collection instances to.</param>
		/// <param name="requiredQueue">Queue with bools which define if a collection instance has to be added.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#region Custom Related Data

		/// <summary>
		/// Gets the custom related data.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = base.GetRelatedData();
			return toReturn;
		}
		#endregion

		/// <summary>Performs the dependency injection for this entity.</summary>
		private void PerformDependencyInjection()
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			PerformDependencyInjection();
		}

		#region Class Field Properties

		/// <summary>The ShopifyShopUrlName property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.String ShopifyShopUrlName
		{
			get { return (System.String)GetValue(40, true); }
			set	{ SetValue(40, value); }
		}

		/// <summary>The ShopifyShopDisplayName property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.String ShopifyShopDisplayName
		{
			get { return (System.String)GetValue(41, true); }
			set	{ SetValue(41, value); }
		}

		/// <summary>The ShopifyAccessToken property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.String ShopifyAccessToken
		{
			get { return (System.String)GetValue(42, true); }
			set	{ SetValue(42, value); }
		}

		/// <summary>The ShopifyRequestedShippingOption property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.Int32 ShopifyRequestedShippingOption
		{
			get { return (System.Int32)GetValue(43, true); }
			set	{ SetValue(43, value); }
		}

		/// <summary>The ApiKey property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.String ApiKey
		{
			get { return (System.String)GetValue(44, true); }
			set	{ SetValue(44, value); }
		}

		/// <summary>The Password property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.String Password
		{
			get { return (System.String)GetValue(45, true); }
			set	{ SetValue(45, value); }
		}

		/// <summary>The ShopifyNotifyCustomer property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.Boolean ShopifyNotifyCustomer
		{
			get { return (System.Boolean)GetValue(46, true); }
			set	{ SetValue(46, value); }
		}

		/// <summary>The ShopifyFulfillmentLocation property of the Entity ShopifyStore</summary>
		[DataMember]
		public virtual System.Int64 ShopifyFulfillmentLocation
		{
			get { return (System.Int64)GetValue(47, true); }
			set	{ SetValue(47, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 195;}
		}
		#endregion

		#region Included code

		#endregion
	}
}
