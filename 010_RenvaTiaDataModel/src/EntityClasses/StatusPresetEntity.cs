namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StatusPreset'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public partial class StatusPresetEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IStatusPresetEntity
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="StatusPresetEntity"/> class.</summary>
		static StatusPresetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Protected deserialization constructor to meet serialization interface.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected StatusPresetEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.ObjectDuplication)
			{
				base.FixupDeserialization(RenvaTia.Data.Model.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs any desync setup required for FK fields that are mapped on fields existing in the entity and another poco entity is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			switch((StatusPresetFieldIndex)fieldIndex)
			{
				case StatusPresetFieldIndex.StoreID:
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property which maps onto the related entity.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations collection for fields which are typed as EntityRelations. </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			return RenvaTia.Data.Model.EntityClasses.StatusPresetEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Static variant of GetRelationsForFieldOfType. Gets the relations collection for fields which are typed as EntityRelations. </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfTypeStatic
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns true if the base implementation determines that the one-way relation to the specified property is DIRTY. Override to control the return value.</summary>
		/// <param name="propertyName">Name of the property for which the one way relation is checked for dirty.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			int numberOfDirties = 0;
			if (propertyName == null)
			{
				return numberOfDirties > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Unsets the related entity which maps to the field name specified. I.e. the reference to the entity will be set to Null. </summary>
		/// <param name="relatedEntity">Entity to unset the relation with. If null, the relation to the current related entity is dropped.</param>
		/// <param name="fieldName">Name of the field which represents the relation to unset.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Unsets the related entity which maps to the field name specified. I.e. the reference to the entity will be set to Null.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with. If null, the relation to the current related entity is dropped.</param>
		/// <param name="fieldName">Name of the field which represents the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets a list of all entities of the type Entity which are depending on this instance and are related to this entity instance using the relations represented by the properties. This method traverses relations recursively, s othe full graph of entities which depend on this entity instance are collected</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary> Gets a list of all entities of the type Entity which are depended upon by this instance and are related to this entity instance using the relations represented by the properties. This method traverses relations recursively, s othe full graph of entities which are depended upon by this entity instance are collected</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary> Gets a list of all entities of the type Entity which are related to this entity instance using the relations represented by the properties.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Serializes this entity using the LLBLGen Pro Optimized Compression Scheme</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.ObjectDuplication)
			{
				// Deserializer-inflator is different compared to the verion compiled from this source. Serialize will leave out the data the 
				// deserialize inflator doesn't know about. We still rely on Base.GetObjectData() because it can contain data gathered
				// from other classes in the customer's object model which we don't know about. 
				// The result is a remoting friendly object which will not disclose newer features as dirty fields, and leave fields behind
				// which the deflator/inflator running at the method's end doesn't know about.
				base.GetObjectData(info, context);
			}
			else
			{
				base.GetObjectData(info, context);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets all relations of this entity, casted as IEntityRelation objects. </summary>
		/// <remarks>Used by DataAccessAdapter.PersistEntityWithRelations.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.StatusPresetRelations().GetAllRelations();
		}
		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entities' factory.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.StatusPresetEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue for recursive saving</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Gets the member collections from the queue for recursive fetch</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Determines whether this entity has dependent entities in the graph. This method should only be called when the entity is already saved. If not, the return value can differ so it only has effect when the entity is already saved and thus can be a dependent entity (when the FK(s) is/are set to null).</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing per collection of the queue if it's required, so has to be saved completely, ignoring the set save limit on the collection to save.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a dictionary of (predicateExpression, alias) tuples for navigator properties (properties which map onto relations). Can contain aliases for nested predicates as well.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and type subtypes for custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusPresetID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusTarget", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDefault", fieldHashtable);
		}

		/// <summary>Initializes the member variables of this entity, setting the passed parameters (if not null)</summary>
		private void Initialize_(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.StatusPresetRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.StatusPresetRelations(); }
		}

        /// <summary>CustomProperties of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>CustomProperties of this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Field Custom Properties of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Field Custom Properties of this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

        /// <summary>
        /// The StatusPresetID property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.Int64 StatusPresetID
		{
			get { return (global::System.Int64)GetValue((int)StatusPresetFieldIndex.StatusPresetID, true); }
			set	{ SetValue((int)StatusPresetFieldIndex.StatusPresetID, value); }
		}


        /// <summary>
        /// The RowVersion property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.Byte[] RowVersion
		{
			get { return (global::System.Byte[])GetValue((int)StatusPresetFieldIndex.RowVersion, true); }
		}


        /// <summary>
        /// The StoreID property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.Nullable<global::System.Int64> StoreID
		{
			get { return (global::System.Nullable<global::System.Int64>)GetValue((int)StatusPresetFieldIndex.StoreID, false); }
			set	{ SetValue((int)StatusPresetFieldIndex.StoreID, value); }
		}


        /// <summary>
        /// The StatusTarget property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.Int32 StatusTarget
		{
			get { return (global::System.Int32)GetValue((int)StatusPresetFieldIndex.StatusTarget, true); }
			set	{ SetValue((int)StatusPresetFieldIndex.StatusTarget, value); }
		}


        /// <summary>
        /// The StatusText property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.String StatusText
		{
			get { return (global::System.String)GetValue((int)StatusPresetFieldIndex.StatusText, true); }
			set	{ SetValue((int)StatusPresetFieldIndex.StatusText, value); }
		}


        /// <summary>
        /// The IsDefault property of the Entity StatusPreset. </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual global::System.Boolean IsDefault
		{
			get { return (global::System.Boolean)GetValue((int)StatusPresetFieldIndex.IsDefault, true); }
			set	{ SetValue((int)StatusPresetFieldIndex.IsDefault, value); }
		}



		/// <summary>Returns InheritanceHierarchyType.None, as this entity doesn't participate in a hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {  return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity type of this entity.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.StatusPresetEntity;}
		}



		/// <summary> Will return a ReadOnly version of this Entity instance. </summary>	
		/// <returns>a clone of this entity but then in read-only mode</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IStatusPresetEntity AsReadOnly()
		{
			return AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}
		/// <summary>Will return a ReadOnly version of this Entity instance. </summary>	
		/// <param name="objectMap">Map of original instances and their new clone instance, used to avoid cyclic reference graphs for bi-directional relations</param>
		/// <returns>a clone of this entity but then in read-only mode</returns>
		/// <remarks>Not for direct usage, use AsReadOnly() instead.</remarks>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IStatusPresetEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IStatusPresetEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyStatusPresetEntity(this, objectMap);
		}
	}
}
