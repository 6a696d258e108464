using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OverstockOrderSearch'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public partial class OverstockOrderSearchEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderSearchEntity
	{
		private OverstockOrderEntity _overstockOrder;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static OverstockOrderSearchEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected OverstockOrderSearchEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_overstockOrder = (OverstockOrderEntity)info.GetValue("_overstockOrder", typeof(OverstockOrderEntity));
				if(_overstockOrder!=null)
				{
					_overstockOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(Data.Model.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OverstockOrderSearchFieldIndex)fieldIndex)
			{
				case OverstockOrderSearchFieldIndex.OrderID:
					DesetupSyncOverstockOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is non-existing/invalid an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property which is to be set. Has to be a valid navigator (<see cref="IEntityRelation.IsNavigator"/> has to be true for it) to an related entity or collection.</param>
		/// <param name="entity">The entity to set the property to.</param>
		/// <remarks>Mainly used by the genereted GetMulti and GetSingle routines in the dataaccess adapter, but can also be used by the programmer. 
		/// Don't use conflicting code with the code produced by the code generator, derive instead and make your own additions using these methods.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OverstockOrder":
					this.OverstockOrder = (OverstockOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for a field of the type entity collection</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for</param>
		/// <returns>a RelationCollection with relation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName) 
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OverstockOrder":
					toReturn.Add(Relations.OverstockOrderEntityUsingOrderID);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will check if the relation is a single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the relation
		/// itself is a single sided relation.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is non-existing/invalid an exception is thrown.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the property which is to be set. Has to be a valid fieldname for this entity. The property should represent  a valid navigator (<see cref="IEntityRelation.IsNavigator"/> has to be true for it) to an related entity or collection.</param>
		/// <remarks>Mainly used by the generated GetMulti and GetSingle routines in the dataaccess adapter, but can also be used by the programmer. 
		/// Don't use conflicting code with the code produced by the code generator, derive instead and make your own additions using these methods.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OverstockOrder":
					SetupSyncOverstockOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is non-existing/invalid an exception is thrown.</summary>
		/// <param name="relatedEntity">Entity to unset as a relation</param>
		/// <param name="fieldName">Name of the property which is to be unset. Has to be a valid fieldname for this entity. The property should represent  a valid navigator (<see cref="IEntityRelation.IsNavigator"/> has to be true for it) to an related entity or collection.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side as well, if false it won't.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OverstockOrder":
					DesetupSyncOverstockOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this Entity depends on for saving.</summary>
		/// <returns>List with entities this Entity depends on for saving.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities depending on this Entity for saving.</summary>
		/// <returns>List with entities depending on this Entity for saving.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_overstockOrder!=null)
			{
				toReturn.Add(_overstockOrder);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member-entity-collections this Entity has.</summary>
		/// <returns>List with member-entity-collections this entity has.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the StreamingContext with the object data in it.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_overstockOrder", (!this.MarkedForDeletion?_overstockOrder:null));
			}
			base.GetObjectData (info, context);
		}

		/// <summary>Gets all relations of this entity, as dictated by the constructor, prefetch path and sub-types.</summary>
		/// <returns></returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new OverstockOrderSearchRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'OverstockOrderEntity', using a relation of type '1:1'</summary>
		/// <returns>A fetchable RelationPredicateBucket which contains a complete filter to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOverstockOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Data.Model.HelperClasses.OverstockOrderFields.OrderID, null, ComparisonOperator.Equal, this.OrderID));
		return bucket;}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for OverstockOrderSearchEntity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockOrderSearchEntityFactory));
		}

		/// <summary> Adds the member collections to collectionsQueue. Override to add the member collections you want to fetch.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections to which should be fetched.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the collectionsQueue all member entity collection which will be fetched during the next fetch. Only useful for entities which
		/// are in an hierarchy. Add member collections you want to fetch to the collectionsQueue in the overridden method AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue to dequeue the member collections to which should be fetched.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has any populated member entity collections.</summary>
		/// <returns>true if it has member entity collections with entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue with member entity collections with entities.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Is required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data in a dictionary, where the key is the member name, and the value is the related entities/collections</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OverstockOrder", _overstockOrder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OverstockOrderSearchID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OriginalOrderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesChannelName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WarehouseCode", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _overstockOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOverstockOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_overstockOrder, new PropertyChangedEventHandler(OnOverstockOrderPropertyChanged), "OverstockOrder", StaticOverstockOrderSearchRelations.OverstockOrderEntityUsingOrderIDStatic, true, signalRelatedEntity, "OverstockOrderSearch", resetFKFields, new int[] { (int)OverstockOrderSearchFieldIndex.OrderID });
			_overstockOrder = null;
		}

		/// <summary> setups the sync logic for member _overstockOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOverstockOrder(IEntityCore relatedEntity)
		{
			if(_overstockOrder!=relatedEntity)
			{
				DesetupSyncOverstockOrder(true, true);
				_overstockOrder = (OverstockOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_overstockOrder, new PropertyChangedEventHandler(OnOverstockOrderPropertyChanged), "OverstockOrder", StaticOverstockOrderSearchRelations.OverstockOrderEntityUsingOrderIDStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOverstockOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OverstockOrderSearchEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new OverstockOrderSearchRelations instance, from which relation info can be obtained.</summary>
		public static Data.Model.RelationClasses.OverstockOrderSearchRelations Relations
		{
			get	{ return new Data.Model.RelationClasses.OverstockOrderSearchRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OverstockOrder' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOverstockOrder
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new Data.Model.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.OverstockOrderEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OverstockOrder")[0], (int)Data.Model.EntityType.OverstockOrderSearchEntity, (int)Data.Model.EntityType.OverstockOrderEntity, 0, null, null, null, null, "OverstockOrder", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>Custom properties which are added programmatically at runtime and will always become part of the Dictionary</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Dictionary with custom properies for each of the fields of the entity, which are added programmatically at runtime and therefore not known at design time specific to each field. The returned dictionary contains per field a dictionary with the custom properties for that field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Custom properties for each of the fields of this entity, which are added programmatically at runtime and therefore not known at design time specific to each field.</summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The OverstockOrderSearchID property of the Entity OverstockOrderSearch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OverstockOrderSearch"."OverstockOrderSearchID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</remarks>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 OverstockOrderSearchID
		{
			get { return (System.Int64)GetValue((int)OverstockOrderSearchFieldIndex.OverstockOrderSearchID, true); }
			set	{ SetValue((int)OverstockOrderSearchFieldIndex.OverstockOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the Entity OverstockOrderSearch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OverstockOrderSearch"."OrderID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</remarks>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 OrderID
		{
			get { return (System.Int64)GetValue((int)OverstockOrderSearchFieldIndex.OrderID, true); }
			set	{ SetValue((int)OverstockOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the Entity OverstockOrderSearch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OverstockOrderSearch"."OriginalOrderID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</remarks>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 OriginalOrderID
		{
			get { return (System.Int64)GetValue((int)OverstockOrderSearchFieldIndex.OriginalOrderID, true); }
			set	{ SetValue((int)OverstockOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The SalesChannelName property of the Entity OverstockOrderSearch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OverstockOrderSearch"."SalesChannelName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</remarks>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String SalesChannelName
		{
			get { return (System.String)GetValue((int)OverstockOrderSearchFieldIndex.SalesChannelName, true); }
			set	{ SetValue((int)OverstockOrderSearchFieldIndex.SalesChannelName, value); }
		}

		/// <summary>The WarehouseCode property of the Entity OverstockOrderSearch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OverstockOrderSearch"."WarehouseCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</remarks>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String WarehouseCode
		{
			get { return (System.String)GetValue((int)OverstockOrderSearchFieldIndex.WarehouseCode, true); }
			set	{ SetValue((int)OverstockOrderSearchFieldIndex.WarehouseCode, value); }
		}

		/// <summary>Gets / sets related entity of type 'OverstockOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember, global::System.ComponentModel.Browsable(true)]
		public virtual OverstockOrderEntity OverstockOrder
		{
			get { return _overstockOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOverstockOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OverstockOrder", "OverstockOrder", _overstockOrder, true); 
				}
			}
		}	


		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Returns the value of the hierarchy type of this entity, or the correct hierarchy value to use depending on the entity definition.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)Data.Model.EntityType.OverstockOrderSearchEntity;
			}
		}

		RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderEntity RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderSearchEntity.OverstockOrder
		{
			get { return this.OverstockOrder; }
		}

		/// <summary>Returns a read-only cloned instance of this object. If this object is read-only, the clone is readonly as well.
		/// Clones it's own value holding properties as well as any related properties which are already fetched.</summary>
		/// <remarks>For code-gen only use by ReadOnly entity types, user code should never call this method.</remarks>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderSearchEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Returns a read-only cloned instance of this object. If this object is read-only, the clone is readonly as well.
		/// Clones it's own value holding properties as well as any related properties which are already fetched. Uses the object map otherwise.</summary>
		/// <param name="objectMap">Map containing objects which are already cloned, needed in the IReadOnlyObject implementation to 
		/// be able to produce graph isomorphic clones. First the object itself is added to the map, with as value the cloned instance, then
		/// all related entities are called with AsReadOnly() while passing the map so re-occurring objects are re-usued instead of cloned again.</param>
		/// <remarks>For code-gen only use by ReadOnly entity types, user code should never call this method.</remarks>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IOverstockOrderSearchEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new Data.Model.ReadOnlyEntityClasses.ReadOnlyOverstockOrderSearchEntity(this, objectMap);

			}
		}
		
		
		/// <summary>Member names class, which is strongly-typed to have the names of the members (both properties (<seealso cref="PropertyName"/>) and navigators (<seealso cref="RelationName"/>) of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name OverstockOrder</summary>
			public static readonly string OverstockOrder = "OverstockOrder";
		}
	}
}
