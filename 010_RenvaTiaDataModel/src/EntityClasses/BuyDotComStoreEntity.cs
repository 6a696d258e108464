namespace RenvaTia.Data.Model.EntityClasses
{
	/// <inheritdoc cref="RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity" />
	[global::System.Serializable]
	public class BuyDotComStoreEntity : StoreEntity, RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity, RenvaTia.Data.Model.EntityInterfaces.IStoreEntity
	{

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Construction
		/// <summary>CTor</summary>
		public BuyDotComStoreEntity()
		{
			InitClassMembers();
			SetName(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.lp(""));
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for inheriting entities. </remarks>
		public BuyDotComStoreEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base(fields)
		{
			InitClassMembers();
			SetName(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.lq(""));
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BuyDotComStoreEntity</param>
		public BuyDotComStoreEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base(validator)
		{
			InitClassMembers();
			SetName(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.lr(""));
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public BuyDotComStoreEntity(System.Int64 storeID) : base(storeID)
		{
			InitClassMembers();
			SetName(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ls(""));
		}
		
		/// <summary>CTor</summary>
		/// <param name="storeID">PK value for BuyDotComStore which data should be fetched into this BuyDotComStore object</param>
		/// <param name="validator">The custom validator object for this BuyDotComStoreEntity</param>
		public BuyDotComStoreEntity(System.Int64 storeID, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base(storeID, validator)
		{
			InitClassMembers();
			SetName(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.lt(""));
		}

		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BuyDotComStoreEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{

			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}

			base.FixupDeserialization(RenvaTia.Data.Model.HelperClasses.FieldInfoProviderSingleton.GetInstance());

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}


		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>If the passed in entity is a readonly entity but is not marked as readonly, it will call AsReadOnly() on it.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, with the field name specified</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested</param>
		/// <returns>Collection with relation objects which represent the relation the field specified has</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BuyDotComStoreEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified. Static version of GetRelationsForField</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested</param>
		/// <returns>Collection with relation objects which represent the relation the field specified has</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
		
			relations = StoreEntity.GetRelationsForField(fieldName);


			return relations;
		}

		/// <summary> Determines whether this entity supports relations of the type 'CustomerRelation'.</summary>
		/// <returns>true if this entity support relations of type 'CustomerRelation', false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
			    default:

                    return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Checks if the relation mapping for the FK fields mapped onto fieldName is a 1:1 or n:1 relation. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto a related FK field</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
			    default:
                
	
                
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Sets the related entity property to NULL, or empties the collection, depending on the multiplicity</summary>
		/// <remarks>If the type in the property is a readonly entity, it will call AsEditable() on the passed in value</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Entity which is to be unset as a related entity</param>
		/// <param name="fieldName">Name of the field which mapps onto the related entity's field.</param>
		/// <param name="signalRelatedEntityManyToOne">should always be true, except when this method is called by SetRelatedEntityProperty</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
			    default:
                
                
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}
		/// <summary>Gets a list of the depending entities of this entity. An entity is depending on another entity if the entity can't be saved without the other entity being saved first, and the other entity can't be saved without the entity being saved first. </summary>
		/// <returns>List with HashTables containing the depending entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			toReturn.AddRange(base.GetDependingRelatedEntities());

			return toReturn;
		}
		/// <summary>Gets a list of the dependent entities of this entity. An entity is dependent on another entity if the save order is inproper and another entity depends on this entity.</summary>
		/// <returns>List with HashTables containing the dependent entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			toReturn.AddRange(base.GetDependentRelatedEntities());

			return toReturn;
		}
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This list contains all one-n related entity collections, which are the entity collections
		/// fetched using this entity. </summary>
		/// <returns>List with EntityCollections.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			toReturn.AddRange(base.GetMemberEntityCollections());



			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 18), false);
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false). </param>
		/// <returns>ready to use predicateexpression</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 10), negate);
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
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 1), ((Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of the BuyDotComStoreEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.BuyDotComStoreRelations().GetAllRelations();
		}
	
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.BuyDotComStoreEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue for deserialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

	
		/// <summary>Gets the member collections from the deserialization collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Returns true if this object has populated member entity collections. Used by serialization.</summary>
		/// <returns>true if member collections have been populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data. Used by the serializer.</summary>
		/// <returns>Related data of this element, which has to be serialized</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		static BuyDotComStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 2)] = fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 2)] = fieldHashtable;
		}
	
		#region Included Code

		#endregion
		
	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.BuyDotComStoreRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.BuyDotComStoreRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>If you want hidden properties, aka state properties I would suggest extending this dictionary using into a sub-class and storing state in that</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BuyDotComStoreEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>If you want hidden properties, aka state properties I would suggest extending this dictionary using into a sub-class and storing state in that</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BuyDotComStoreEntity.FieldsCustomProperties;}
		}

		#region Custom Properties
		/// <summary>The FtpUsername property of the Entity BuyDotComStore<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FtpUsername
		{
			get { return (System.String)GetValue((int)BuyDotComStoreFieldIndex.FtpUsername, true); }
			set	{ SetValue((int)BuyDotComStoreFieldIndex.FtpUsername, value); }
		}


		/// <summary>The FtpPassword property of the Entity BuyDotComStore<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FtpPassword
		{
			get { return (System.String)GetValue((int)BuyDotComStoreFieldIndex.FtpPassword, true); }
			set	{ SetValue((int)BuyDotComStoreFieldIndex.FtpPassword, value); }
		}
		#endregion




		#region CustomEntityType code
		/// <summary>Returns the type of inheritance hierarchy this entity is part of.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity; }
		}

		/// <summary>Returns true if this object is a subtype of a hierarchy, false if this entity is the root of a (sub) type hierarchy. Searching for overwritten fields is a no-op if this property returns true.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary>Returns the value of the entity type of this object, if it was fetched as part of a typed list. </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)Data.Model.EntityType.BuyDotComStoreEntity); }
		}
		#endregion

		#region IReadOnlyEntity members

		// __LLBLGENPRO_USER_CODE_REGION_START ReadOnlyHandlingCode

		/// <summary>Returns a clone of the current entity as IStoreEntity.</summary>
		/// <returns>A clone of the current entity, but as an IStoreEntity, on which AsReadOnly() is already called.</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Returns a clone of the current entity as IStoreEntity</summary>
		/// <param name="objectMap">HashTable containing clones of earlier visited objects.</param>
		/// <returns>A clone of the current entity, but as an IStoreEntity on which AsReadOnly() is already called</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyBuyDotComStoreEntity(this, objectMap);
		}

		/// <summary>Returns a clone of the current entity as IBuyDotComStoreEntity.</summary>
		/// <returns>A clone of the current entity, but as an IBuyDotComStoreEntity, on which AsReadOnly() is already called.</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity AsReadOnlyBuyDotComStore()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity)this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Returns a clone of the current entity as IBuyDotComStoreEntity</summary>
		/// <param name="objectMap">HashTable containing clones of earlier visited objects.</param>
		/// <returns>A clone of the current entity, but as an IBuyDotComStoreEntity on which AsReadOnly() is already called</returns>
		public RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity AsReadOnlyBuyDotComStore(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IBuyDotComStoreEntity)this.AsReadOnly(objectMap);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END 
		#endregion
		#region Custom Findings

		#endregion
		#region Custom Methods

		public static class MemberNames
		{
			public static readonly string OrderSearch;

			static MemberNames()
			{
				OrderSearch = RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.lq("");
			}
		}
		#endregion
	}
}
