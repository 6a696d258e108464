using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalRegionInjection	
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'GrouponOrderSearch'.<br /><br /></summary>
	[Serializable()]	
	public partial class GrouponOrderSearchEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderSearchEntity
		
	{


		private GrouponOrderEntity _grouponOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static GrouponOrderSearchEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Constructor</summary>
		public GrouponOrderSearchEntity() : base()
		{
			InitClassFields(null, null);

		}

		#region Constructors, initializer methods

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected GrouponOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_grouponOrder = (GrouponOrderEntity)info.GetValue("_grouponOrder", typeof(GrouponOrderEntity));
				if(_grouponOrder!=null)
				{
					_grouponOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GrouponOrderSearchFieldIndex)fieldIndex)
			{
				case GrouponOrderSearchFieldIndex.OrderID:
					DesetupSyncGrouponOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GrouponOrder":
					GrouponOrder = (GrouponOrderEntity)entity;
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Returns the RelationCollection for the relations this entity has with other entities</summary>
		/// <param name="fieldName">Name of the field mapping onto the relation a Relation Collection is demanded for.</param>
		/// <returns>the RelationCollection with the relations the entity has with other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}
		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GrouponOrder":
					toReturn.Add(Relations.GrouponOrderEntityUsingOrderID);
					break;

				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it returns true if this entity has any single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check all relations of this entity.</param>
		/// <returns>true if the relation is a single sided relation, false otherwise.</returns>
		/// <remarks>used by prefetch path logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GrouponOrder":
					SetupSyncGrouponOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GrouponOrder":
					DesetupSyncGrouponOrder(false, true);
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entities which depend on this entity, so they have to be saved after this entity.</summary>
		/// <returns>A List of all entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entities this entity depends on, so they have to be saved before this entity.</summary>
		/// <returns>A List of all entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_grouponOrder!=null)
			{
				toReturn.Add(_grouponOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list of all entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Serializes this entity using the .NET framework Serializer. Is used by .NET when the object is to be serialized. It's a separate routine to make sure you can use this as well in your own code-based serialization.</summary>
		/// <param name="info">The SerializationInfo to write the serialized data to</param>
		/// <param name="context">The streaming context to use.</param>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_grouponOrder", (!this.MarkedForDeletion?_grouponOrder:null));
			}
			base.GetObjectData (info, context);

		}

		/// <summary>Gets all relations of the GrouponOrderSearchEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GrouponOrderSearchRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'GrouponOrder' of this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGrouponOrder()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GrouponOrderFields.OrderID, null, ComparisonOperator.Equal, this.OrderID));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GrouponOrderSearchEntityFactory));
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
		/// <returns>True if the entity has populated member collections.</returns>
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GrouponOrder", _grouponOrder);

			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrouponOrderSearchID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrouponOrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentOrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OriginalOrderID", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _grouponOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGrouponOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _grouponOrder, new PropertyChangedEventHandler( OnGrouponOrderPropertyChanged ), "GrouponOrder", RenvaTia.Data.Model.RelationClasses.StaticGrouponOrderSearchRelations.GrouponOrderEntityUsingOrderIDStatic, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)GrouponOrderSearchFieldIndex.OrderID } );
			_grouponOrder = null;
		}

		/// <summary> setups the sync logic for member _grouponOrder</summary>
		/// <param name="relatedEntity">Related Entity to setup the sync logic with</param>
		private void SetupSyncGrouponOrder(IEntityCore relatedEntity)
		{
			if(_grouponOrder!=relatedEntity)
			{		
				DesetupSyncGrouponOrder(true, true);
				_grouponOrder = (GrouponOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _grouponOrder, new PropertyChangedEventHandler( OnGrouponOrderPropertyChanged ), "GrouponOrder", RenvaTia.Data.Model.RelationClasses.StaticGrouponOrderSearchRelations.GrouponOrderEntityUsingOrderIDStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on referenced objects of this entity which have to be propagated to potential subscribers of this object.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnGrouponOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with the data of the values in the fields passed in.</summary>
		/// <param name="validator">The validator object for this GrouponOrderSearchEntity</param>
		/// <param name="fields">Field values to initialize this entity with</param>
		void InitClassFields(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Collection of static relation objects</summary>
		public static GrouponOrderSearchRelations Relations
		{
			get	{ return new GrouponOrderSearchRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a IPrefetchPathElement2 which contains the path to prefetch GrouponOrder (n:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathGrouponOrder { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GrouponOrderEntityFactory))), (IEntityRelation)GetRelationsForFieldOfTypeStatic("GrouponOrder")[0], (int)RenvaTia.Data.Model.EntityType.GrouponOrderSearchEntity, (int)RenvaTia.Data.Model.EntityType.GrouponOrderEntity, 0, null, null, null, null, "GrouponOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the field hashtable per entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> The custom properties for the fields of this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>The GrouponOrderSearchID property of the Entity GrouponOrderSearch<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 GrouponOrderSearchID
		{
			get { return (System.Int64)GetValue((int)GrouponOrderSearchFieldIndex.GrouponOrderSearchID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.GrouponOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the Entity GrouponOrderSearch<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 OrderID
		{
			get { return (System.Int64)GetValue((int)GrouponOrderSearchFieldIndex.OrderID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The GrouponOrderID property of the Entity GrouponOrderSearch<br/><br/></summary>
		[DataMember]
		public virtual System.String GrouponOrderID
		{
			get { return (System.String)GetValue((int)GrouponOrderSearchFieldIndex.GrouponOrderID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.GrouponOrderID, value); }
		}

		/// <summary>The ParentOrderID property of the Entity GrouponOrderSearch<br/><br/></summary>
		[DataMember]
		public virtual System.String ParentOrderID
		{
			get { return (System.String)GetValue((int)GrouponOrderSearchFieldIndex.ParentOrderID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.ParentOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the Entity GrouponOrderSearch<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 OriginalOrderID
		{
			get { return (System.Int64)GetValue((int)GrouponOrderSearchFieldIndex.OriginalOrderID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary> Gets / sets related entity of type 'GrouponOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual GrouponOrderEntity GrouponOrder
		{
			get { return _grouponOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncGrouponOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GrouponOrder", string.Empty, _grouponOrder, true);
				}
			}
		}











		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether the entity this is created for is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary> Gets the RenvaTia.Data.Model.EntityType value denoting the type of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)RenvaTia.Data.Model.EntityType.GrouponOrderSearchEntity; } }


		#region IGrouponOrderSearchEntity Members

		RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderEntity RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderSearchEntity.GrouponOrder
		{
			get { return GrouponOrder; }
		}

		#endregion

		#region IGrouponOrderSearchEntity AsReadOnly()
		/// <summary>
		/// Returns a clone of the current object that implements IGrouponOrderSearchEntity and is read only. In case of a new
		/// GrouponOrderSearchEntity, a dummy object is returned with default values.
		/// </summary>
		/// <returns>clone as a RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGrouponOrderSearchEntity</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderSearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>
		/// Returns a clone of the current object that implements IGrouponOrderSearchEntity and is read only. In case of a new
		/// GrouponOrderSearchEntity, a dummy object is returned with default values.
		/// </summary>
		/// <param name="objectMap">The objectMap to use to check if an object is already cloned</param>
		/// <returns>clone as a RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGrouponOrderSearchEntity</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IGrouponOrderSearchEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGrouponOrderSearchEntity(this, objectMap);
			}
		}
		#endregion

		#region MemberNames class
		/// <summary>Member names class static class. Used to return the member name for a member in a typesafe manner.</summary>
		public static class MemberNames
		{
			/// <summary>Member name GrouponOrder</summary>
			public static readonly string GrouponOrder = "GrouponOrder";
		}
		#endregion
	}
}
