using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses {
	/// <summary>The ActionQueueSelectionEntity</summary>
	[global::System.Serializable]
	public partial class ActionQueueSelectionEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IActionQueueSelectionEntity
	{
		private RenvaTia.Data.Model.EntityClasses.ActionQueueEntity _actionQueueEntity;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static ActionQueueSelectionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ActionQueue</summary>
			public static readonly string ActionQueue = "ActionQueue";
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="ActionQueueSelectionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ActionQueueSelectionEntity(IEntityFields2 fields) : this(fields, null, null)
		{
		}
		
		/// <summary>Initializes a new instance of the <see cref="ActionQueueSelectionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <param name="validator">The custom validator object for this ActionQueueSelectionEntity</param>
		public ActionQueueSelectionEntity(IEntityFields2 fields, IValidator validator) : this(fields, validator, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ActionQueueSelectionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <param name="validator">The custom validator object for this ActionQueueSelectionEntity</param>
		/// <param name="relatedEntityFactoryToUseForNavigationOperations">Contains a dictionary of name-?Factory pairs, which instances are to be used to produce related entity objects. 
		/// If a related entity factory is present for a certain relation, it will pass it to the related entity instance as well, which in turn can do so, recursively for its own
		/// related entity objects</param>
		/// <remarks>
		/// Use this costructor to specify which Factory to user for a certain relation. The default is using the <see cref="RelatedEntityFactories"/> hashtable. See for further details
		/// the RelatedEntityFactories hashtable's description.
		/// You can also pass in an empty hashtable if no additional factories are required.
		/// </remarks>
		public ActionQueueSelectionEntity(IEntityFields2 fields, IValidator validator, global::System.Collections.Generic.Dictionary<string, IEntityFactory2> relatedEntityFactoryToUseForNavigationOperations) : base(fields, validator, relatedEntityFactoryToUseForNavigationOperations)
		{
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START Constructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ActionQueueSelectionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._actionQueueEntity = (RenvaTia.Data.Model.EntityClasses.ActionQueueEntity)info.GetValue("_actionQueueEntity", typeof(RenvaTia.Data.Model.EntityClasses.ActionQueueEntity));
				if(this._actionQueueEntity!=null)
				{
					this._actionQueueEntity.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value. This method will subscribe to related entities if available.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ActionQueueSelectionFieldIndex)fieldIndex)
			{
				case ActionQueueSelectionFieldIndex.ActionQueueID:
					DesetupSyncActionQueue(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to this entity. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of property to set related entity on.</param>
		/// <param name="entity">Entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ActionQueue":
					this.ActionQueue = (RenvaTia.Data.Model.EntityClasses.ActionQueueEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain entityType. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of fieldname to get the relation for</param>
		/// <remarks>To develop generic code not dependent on type specifics when traversing the graph of objects.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ActionQueueSelectionEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a certain entityType. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of fieldname to get the relation for</param>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ActionQueue":
					toReturn.Add(Relations.ActionQueueEntityUsingActionQueueID);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any 1:1 relations available. </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check for 1:1 relations, or null to check if the current entity has any 1:1 
		/// relation at all</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			} 
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ActionQueue":
					SetupSyncActionQueue(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null or removes the specified entity from the collection, depending on the cardinality of the relation and the fieldname.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "ActionQueue":
					DesetupSyncActionQueue(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all RelatedEntities of type 'RelatedEntity' which are related to this entity. This method checks all initialized properties. Currently no nested related entitites are fetched.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a collection of all RelatedEntities of type 'DependentOnMe' which are related to this entity. This method checks all initialized properties. Currently no nested related entitites are fetched.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._actionQueueEntity!=null)
			{
				toReturn.Add(this._actionQueueEntity);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all m:n RelatedEntityCollection with an intermediate type, which are related to this entity. This method checks already fetched entity collections</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}
		
		/// <summary>Performs the serialization of this entity object. Used by the .NET framework.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_actionQueueEntity", (!this.MarkedForDeletion?this._actionQueueEntity:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all defined relations for this entity type. Used by prefetch path logic.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.ActionQueueSelectionRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'ActionQueue' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoActionQueue()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::RenvaTia.Data.Model.HelperClasses.ActionQueueFields.ActionQueueID, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ActionQueueID));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionQueueID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntityID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionQueueSelectionID", fieldHashtable);
		}
		#endregion

		#region Custom Methods

		#endregion

		#region Included Code

		#endregion
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ActionQueueSelectionEntityFactory));
		}
		
		/// <summary>Adds the member collections associated with the entity to the collectionsQueue. Used by prefetch path logic</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the queue the member collections associated with the entity. Used by prefetch path logic</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has collections which are already populated with related entities.</summary>
		/// <returns>true if there are populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyPopulatedCollection = base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return hasAnyPopulatedCollection;
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The bit queue which indicates whether the collections in collectionsQueue are required or not</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Included Code

		#endregion

		/// <summary>
		/// Gets a Dictionary(string, object) with current related data. Propertyname to related entity or collection. Used by the <see cref="EntityUtil"/> class
		/// </summary>
		/// <returns>Dictionary(string, object) with the related data</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ActionQueue", this._actionQueueEntity);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Reverses the sync actions (like foreign key fields) when the sync relation is removed. This method is only called if the relation is dropped or changed, and will
		/// correctly change the foreign key fields of the related entity.</summary>
		/// <param name="forceFireOfEvents">if true it will discard the check on the state of the signalingEntity.</param>
		/// <param name="isDesync">if set to true it will remove the reference to the sync entity as well</param>
		private void DesetupSyncActionQueue(bool forceFireOfEvents, bool isDesync)
		{
			base.PerformDesetupSyncRelatedEntity( _actionQueueEntity, new global::System.ComponentModel.PropertyChangedEventHandler(OnActionQueuePropertyChanged), "ActionQueue", RenvaTia.Data.Model.RelationClasses.StaticActionQueueSelectionRelations.ActionQueueEntityUsingActionQueueIDStatic, true, forceFireOfEvents, "ActionQueueSelection", isDesync, new int[] { (int)RenvaTia.Data.Model.ActionQueueSelectionFieldIndex.ActionQueueID } );
			this._actionQueueEntity = null;
		}

		/// <summary>Synchronizes the related entity referenced by this entity and the relation this entity represents, with the PK field(s) of the this entity.
		/// Should never be called for FK fields (so fields which map to a PK field of a related entity)</summary>
		/// <param name="relatedEntity">The related entity to set the relation with.</param>
		/// <remarks>Used internally by the SetRelatedEntity method.</remarks>
		private void SetupSyncActionQueue(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_actionQueueEntity!=relatedEntity)
			{		
				DesetupSyncActionQueue(true, true);
				this._actionQueueEntity = (RenvaTia.Data.Model.EntityClasses.ActionQueueEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _actionQueueEntity, new global::System.ComponentModel.PropertyChangedEventHandler(OnActionQueuePropertyChanged), "ActionQueue", RenvaTia.Data.Model.RelationClasses.StaticActionQueueSelectionRelations.ActionQueueEntityUsingActionQueueIDStatic, true, new string[] { } );
			}
		}

	/// <summary>Handles property change notifications which occur in the related ActionQueue entity.</summary>
	/// <param name="sender">The sender of the event</param>
	/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
	private void OnActionQueuePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
	{
		switch(e.PropertyName) 
		{ 
			default:
				break;
		} 
	}

		/// <summary>Initializes the setup of this instance.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitializeInternals(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>Gets the relations object for this entity type.</summary>
		public static global::RenvaTia.Data.Model.RelationClasses.ActionQueueSelectionRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.ActionQueueSelectionRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch related entity(ies). Will target the related ActionQueue
		/// entity, using the relation specified by the navigator.
		/// Use the overload alternative to provide a path subset to achieve multi-level prefetch paths.
		/// (e.g. Related entity X has a related entity Y, if you want to eager fetch Y, you can use
		/// X.PrefetchPathY.SubPath.Add(PrefetchPathZ) to have the related set of entitites of type Z prefetched on X.)
		/// </summary>
		/// <returns>
		/// Returns a prefetch path element object, properly configured to be used inside a prefetch path.<br/><br/>
		/// <b>Remark:</b> When traversing relations on this level, always provide the entity type so named properties can be used
		/// on the returned value.
		/// </returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathActionQueue
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::RenvaTia.Data.Model.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::RenvaTia.Data.Model.FactoryClasses.ActionQueueEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ActionQueue")[0], (int)RenvaTia.Data.Model.EntityType.ActionQueueSelectionEntity, (int)RenvaTia.Data.Model.EntityType.ActionQueueEntity, 0, null, null, null, null, "ActionQueue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Entity code
		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ActionQueueSelectionEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the field objects of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ActionQueueSelectionEntity.FieldsCustomProperties; }
		}

		/// <summary>The ActionQueueSelectionID property of the Entity ActionQueueSelection<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ActionQueueSelectionID
		{
			get { return (System.Int64)GetValue((int)ActionQueueSelectionFieldIndex.ActionQueueSelectionID, true); }
			set { SetValue((int)ActionQueueSelectionFieldIndex.ActionQueueSelectionID, value);}
		}

		/// <summary>The ActionQueueID property of the Entity ActionQueueSelection<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ActionQueueID
		{
			get { return (System.Int64)GetValue((int)ActionQueueSelectionFieldIndex.ActionQueueID, true); }
			set	{ SetValue((int)ActionQueueSelectionFieldIndex.ActionQueueID, value); }
		}

		/// <summary>The EntityID property of the Entity ActionQueueSelection<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 EntityID
		{
			get { return (System.Int64)GetValue((int)ActionQueueSelectionFieldIndex.EntityID, true); }
			set { SetValue((int)ActionQueueSelectionFieldIndex.EntityID, value);}
		}

		/// <summary>The relation object holding the related entity of type 'ActionQueue' and the properties of this object set accordingly from one or more of the properties of this object.<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember, global::System.ComponentModel.Browsable(true)]
		public virtual RenvaTia.Data.Model.EntityClasses.ActionQueueEntity ActionQueue
		{
			get { return _actionQueueEntity; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncActionQueue(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ActionQueue", "ActionQueueSelection", _actionQueueEntity, true);
				}
			}
		}

		/// <summary>This method returns the current InheritanceHierarchyType value.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns false as this entity is never a subtype of another entity</summary>
		/// <remarks>Only useful for entities which are in an inheritance hierarchy.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the LLBLGenProEntityTypeValue value of this Entity instance. Only useful in entities which are in a hierarchy, for other entities it will always return the value for this entity.</summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.ActionQueueSelectionEntity; }
		}

		RenvaTia.Data.Model.EntityInterfaces.IActionQueueEntity RenvaTia.Data.Model.EntityInterfaces.IActionQueueSelectionEntity.ActionQueue
		{
			get { return ActionQueue; }
		}

		/// <summary> Creates a new IActionQueueSelectionEntity.AsReadOnly() readonly clone of this entity instance</summary>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IActionQueueSelectionEntity AsReadOnly()
		{
			return AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary> Creates a new IActionQueueSelectionEntity.AsReadOnly() readonly clone of this entity instance</summary>
		/// <param name="objectMap">A dictionary that holds object clones</param>
		/// <returns></returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IActionQueueSelectionEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IActionQueueSelectionEntity)objectMap[this];
			}
			objectMap.Add(this, null);
		
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyActionQueueSelectionEntity(this, objectMap);
		}
		#endregion

		#region Custom Entity XML code
		#endregion
	}
}
