using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WalmartOrderItem'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class WalmartOrderItemEntity : OrderItemEntity, RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity
	{
		private static global::System.Collections.Generic.Dictionary<string, string> customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Order</summary>
			public static readonly string Order = "";
			/// <summary>Member name OrderItemAttributes</summary>
			public static readonly string OrderItemAttributes = "";
		}

		/// <summary> Constructor</summary>
		public WalmartOrderItemEntity(OrderEntity order) : base(order)
		{
		}
		/// <summary> Initializes a new instance of the WalmartOrderItemEntity class.</summary>
		static WalmartOrderItemEntity()
		{
			WalmartOrderItemEntity.customProperties = new System.Collections.Generic.Dictionary<string, string>();
			WalmartOrderItemEntity.fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			WalmartOrderItemEntity.fieldsCustomProperties.Add("LineNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			WalmartOrderItemEntity.fieldsCustomProperties.Add("OnlineStatus", fieldHashtable);
		}

		/// <summary> Initializes a new instance of the <see cref="WalmartOrderItemEntity"/> class.</summary>
		public WalmartOrderItemEntity():base()
		{
			InitClassEmpty();
			SetName("");
		}

		/// <summary> Initializes a new instance of the <see cref="WalmartOrderItemEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WalmartOrderItemEntity(IEntityFields2 fields):base(fields)
		{
			InitClassEmpty();
			SetName("");
		}

		/// <summary> Initializes a new instance of the <see cref="WalmartOrderItemEntity"/> class using a custom IValidator instance.</summary>
		/// <param name="validator">IValidator instance to use.</param>
		public WalmartOrderItemEntity(IValidator validator):base(validator)
		{
			InitClassEmpty();
			SetName("");
		}

		/// <summary> Initializes a new instance of the <see cref="WalmartOrderItemEntity"/> class.</summary>
		/// <param name="orderItemID">PK value for WalmartOrderItem which data should be fetched into this WalmartOrderItem object</param>
		public WalmartOrderItemEntity(System.Int64 orderItemID):base(orderItemID)
		{
			InitClassEmpty();
			SetName("");
		}

		/// <summary> Initializes a new instance of the <see cref="WalmartOrderItemEntity"/> class using a custom IValidator instance.</summary>
		/// <param name="orderItemID">PK value for WalmartOrderItem which data should be fetched into this WalmartOrderItem object</param>
		/// <param name="validator">IValidator instance to use.</param>
		public WalmartOrderItemEntity(System.Int64 orderItemID, IValidator validator):base(orderItemID, validator)
		{
			InitClassEmpty();
			SetName("");
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected WalmartOrderItemEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(RenvaTia.Data.Model.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static RenvaTia.Data.Model.RelationClasses.WalmartOrderItemRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.WalmartOrderItemRelations(); }
		}

		/// <summary> 
		/// The custom properties for this entity type.
		/// </summary>
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return customProperties;}
		}
		
		/// <summary> 
		/// The custom properties for the type of this entity instance.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary> 
		/// The custom properties per field for this entity type.
		/// </summary>
		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return fieldsCustomProperties;}
		}
		
		/// <summary> 
		/// The custom properties per field for the type of this entity instance.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return fieldsCustomProperties;}
		}

		/// <summary> The LineNumber property of the Entity WalmartOrderItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String LineNumber
		{
			get { return (System.String)GetValue((int)WalmartOrderItemFieldIndex.LineNumber, true); }
			set	{ SetValue((int)WalmartOrderItemFieldIndex.LineNumber, value); }
		}

		/// <summary> The OnlineStatus property of the Entity WalmartOrderItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String OnlineStatus
		{
			get { return (System.String)GetValue((int)WalmartOrderItemFieldIndex.OnlineStatus, true); }
			set	{ SetValue((int)WalmartOrderItemFieldIndex.OnlineStatus, value); }
		}

		/// <summary>Checks whether the entity is in a specific hierarchy type</summary>
		/// <returns>Specified hierarchy type</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity; }
		}
		
		/// <summary>Checks whether the entity is subtype</summary>
		/// <returns>True/False</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary> specific implementation of the property LLBLGenProEntityTypeValue </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.WalmartOrderItemEntity; }
		}

		/// <inheritdoc>Documentation copied from IOrderItemEntity</inheritdoc>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <inheritdoc>Documentation copied from IOrderItemEntity</inheritdoc>
		/// <param name="objectMap">The object map needed for multi-entity creation.</param>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyWalmartOrderItemEntity(this, objectMap);
		}

		/// <summary>Creates a read only instance of this entity.</summary>
		/// <returns>a read only version of the current entity.</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity AsReadOnlyWalmartOrderItem()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity)this.AsReadOnly();
		}

		/// <summary>Creates a read only instance of this entity.</summary>
		/// <param name="objectMap">The object map needed for multi-entity creation.</param>
		/// <returns>a read only version of the current entity.</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity AsReadOnlyWalmartOrderItem(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IWalmartOrderItemEntity)this.AsReadOnly(objectMap);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method is used during entity synchronization, (SetRelatedEntity with False for performParentCheck is called) do not use for other purposes. </remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by entity synchronization.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations this entity has for a particular field.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection instance with the relations the entity has for the field specified</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary> Gets the relations this entity has for a particular field.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection instance with the relations the entity has for the field specified</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			toReturn = OrderItemEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			return toReturn;
		}

		/// <summary> Checks whether the relations in the RelationsToWalk collection are one-way relations, which don't have to be walked in a certain direction</summary>
		/// <remarks>This method is used during entity synchronization but can be used for other purposes. </remarks>
		/// <param name="propertyName">Name of the related entity being walked. Can be used to determine the direction.</param>
		/// <returns>true if the relations to walk are all one way, and as such they can be walked in any direction, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the field which is mapped to a related entity's property.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary> Unsets the related entity property which has the name specified. If the property object is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a relation.</param>
		/// <param name="fieldName">Name of the field which was mapped onto a property of the related entity. The property will be obtained through this name.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary> Gets the depending relations this entity instance has. Depending relations are relations which have to be saved before this entity.</summary>
		/// <returns>List with related entity objects, or an empty list if no related entities are present. The list is returned in a top-to-bottom fashion, using relations.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary> Gets the dependent relations this entity instance has. Depending relations are relations which have to be saved after this entity.</summary>
		/// <returns>List with related entity objects, or an empty list if no related entities are present. The list is returned in a top-to-bottom fashion, using relations.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary> Gets all the entity collections this entity has, e.g. OneToManyIEntityCollection</summary>
		/// <returns>List with the related entity collections, or an empty list if no entity collections are present. The list is returned in a top-to-bottom fashion, using relations.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}


		/// <summary>
		/// Gets the inheritance filter. If all filters have to be applied, it will return the complete filter definition for the complete hierarchy.
		/// </summary>
		/// <returns>Predicate Expression for filtering a hierarchy in a query.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("", false);
		}

		/// <summary>
		/// Gets the inheritance filter. If all filters have to be applied, it will return the complete filter definition for the complete hierarchy.
		/// </summary>
		/// <param name="negate">Flag to produce the NOT filter (true), or the normal filter (false)</param>
		/// <returns>Predicate Expression for filtering a hierarchy in a query.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("", negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EntityType enum</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of the WalmartOrderItemEntity</summary>
		/// <returns>List of all relations</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.WalmartOrderItemRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the factory for this entity type</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.WalmartOrderItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}
	}
}
