using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarketplaceAdvisorOrder'.<br/><br/></summary>
	[global::System.Serializable]
	public class MarketplaceAdvisorOrderEntity : OrderEntity, global::RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity
	{
		private RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity> _marketplaceAdvisorOrderSearch;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;




		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MarketplaceAdvisorOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}






		/// <summary> CTor</summary>
		public MarketplaceAdvisorOrderEntity()
		{
			InitClassEmpty();
			this.SetName("MarketplaceAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>If you set the IEntityFields2 object to null, the field list is reset to the default fields of this entity.</remarks>
		public MarketplaceAdvisorOrderEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
			this.SetName("MarketplaceAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarketplaceAdvisorOrderEntity</param>
		public MarketplaceAdvisorOrderEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
			this.SetName("MarketplaceAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="orderID">PK value for MarketplaceAdvisorOrder which data should be fetched into this MarketplaceAdvisorOrder object</param>
		public MarketplaceAdvisorOrderEntity(System.Int64 orderID)
			: base(orderID)
		{
			InitClassEmpty();
			this.SetName("MarketplaceAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="orderID">PK value for MarketplaceAdvisorOrder which data should be fetched into this MarketplaceAdvisorOrder object</param>
		/// <param name="validator">The custom validator object for this MarketplaceAdvisorOrderEntity</param>
		public MarketplaceAdvisorOrderEntity(System.Int64 orderID, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base(orderID, validator)
		{
			InitClassEmpty();
			this.SetName("MarketplaceAdvisorOrderEntity");
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MarketplaceAdvisorOrderEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._marketplaceAdvisorOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity>)info.GetValue("_marketplaceAdvisorOrderSearch", typeof(RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	



		/// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all found occurances are updated. Otherwise only the one related property is set.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set as related.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			if(propertyName == "MarketplaceAdvisorOrderSearch")
			{
				this.MarketplaceAdvisorOrderSearch.Add((MarketplaceAdvisorOrderSearchEntity)entity);
				return;
			} 
			else
			{
				base.SetRelatedEntityProperty(propertyName, entity);
			}
		}


		/// <summary>Gets the relations of this entity, based on the fieldname specified.</summary>
		/// <param name="fieldName">The fieldname to use to retrieve the relation objects for.</param>
		/// <returns>A RelationCollection object with all the relations of the fieldname, otherwise an empty RelationCollection, otherwise null in case of an internal error.</returns>
		/// <remarks>No recursive relations are returned.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}


		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
            global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MarketplaceAdvisorOrderSearch":
					toReturn.Add(MarketplaceAdvisorOrderEntity.Relations.MarketplaceAdvisorOrderSearchEntityUsingOrderID);
					break;
				default:
					toReturn = OrderEntity.GetRelationsForFieldOfTypeStatic(fieldName);
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the relations specified to see if there are recursive relations in it. If this entity has no relation which points recursively to itself, false is returned. If it has, the relations collection is traversed to
		/// check if the relation fieldname is already found in the collection. If so, it means one of the passed in relations is recursive.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>Always false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all found occurances are updated. Otherwise only the one related property is set.</summary>
		/// <param name="relatedEntity">Entity to set as related.</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property to set the related entity to.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MarketplaceAdvisorOrderSearch":
					this.MarketplaceAdvisorOrderSearch.Add((MarketplaceAdvisorOrderSearchEntity)relatedEntity);
					break;
				default:
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is an empty string, all found occurances are updated. Otherwise only the one related property is unset.</summary>
		/// <param name="relatedEntity">Entity to unset as related.</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MarketplaceAdvisorOrderSearch":
					base.PerformRelatedEntityRemoval(this.MarketplaceAdvisorOrderSearch, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}


		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>List with entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}


		/// <summary>Collects the entities which are focused on this object and depend on this object.</summary>
		/// <returns>List with entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}


		/// <summary>Collects the member entity collections of this EntityCore.</summary>
		/// <returns>List with IEntityCollections</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>
			{
				(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)MarketplaceAdvisorOrderSearch 
			};
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}



		/// <summary>Returns an PredicateExpression which filters using the IsSubTypeOf function on the entity with the datafield specified as discriminator</summary>
		/// <returns>Empty PredicateExpression if the entity definition is not part of an inheritance hierarchy or this type is not a subtype, and otherwise an expression with filter which filters on this type</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("MarketplaceAdvisorOrderEntity", false);
		}
	
		/// <summary>Returns an PredicateExpression which filters using the IsSubTypeOf function on the entity with the datafield specified as discriminator</summary>
		/// <param name="negate">Flag to produce the negate of the subtype filter.</param>
		/// <returns>Empty PredicateExpression if the entity definition is not part of an inheritance hierarchy or this type is not a subtype, and otherwise an expression with filter which filters on this type</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("MarketplaceAdvisorOrderEntity", negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_marketplaceAdvisorOrderSearch", ((_marketplaceAdvisorOrderSearch!=null) && (_marketplaceAdvisorOrderSearch.Count>0) && !this.MarkedForDeletion)?_marketplaceAdvisorOrderSearch:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the RenvaTia.Data.Model.EntityType enum</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("MarketplaceAdvisorOrderEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.MarketplaceAdvisorOrderRelations().GetAllRelations();
		}

				/// <summary>INTERNAL USE ONLY, Creates a new RelationPredicateBucket object and adds the relations necessary to fetch the related entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarketplaceAdvisorOrderSearch()
		{
            global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)RenvaTia.Data.Model.HelperClasses.MarketplaceAdvisorOrderSearchFields.OrderID, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, (System.Int64)this.OrderID));
			return bucket;
		}



		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorOrderEntityFactory));
		}

#if !CF
		/// <summary>Adds the member collections which should be serialized to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._marketplaceAdvisorOrderSearch);
		}

		/// <summary>Gets the member collections of this entity which should be serialized from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._marketplaceAdvisorOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>True if there are populated mmeber entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._marketplaceAdvisorOrderSearch != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue and its requirements queue for this entity's serialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)((requiredQueue.Dequeue() == true) ? new RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity>((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorOrderSearchEntityFactory))) : null));
		}

		/// <summary> Gets a dictionary with related data, which is stored in properties</summary>
		/// <returns>Dictionary with key the name of the property the data is stored in and as value the related data object or collection.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
            System.Collections.Generic.Dictionary<string, object> toReturn = base.GetRelatedData();
			toReturn.Add("MarketplaceAdvisorOrderSearch", this._marketplaceAdvisorOrderSearch);
			return toReturn;
		}
#endif

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BuyerNumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SellerOrderNumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParcelID", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}








		/// <summary></summary>
		public static RenvaTia.Data.Model.RelationClasses.MarketplaceAdvisorOrderRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.MarketplaceAdvisorOrderRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>All names presented here are predefined entity names. Please keep in mind that entity instances can have custom properties mapped at runtime which are not present in this list.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type 'MarketplaceAdvisorOrderSearch'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMarketplaceAdvisorOrderSearch
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorOrderSearchEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForFieldOfTypeStatic("MarketplaceAdvisorOrderSearch")[0], (int)RenvaTia.Data.Model.EntityType.MarketplaceAdvisorOrderEntity, (int)RenvaTia.Data.Model.EntityType.MarketplaceAdvisorOrderSearchEntity, 0, null, null, null, null, "MarketplaceAdvisorOrderSearch", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>The CustomProperties of this entity type</summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MarketplaceAdvisorOrderEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property, differs per Entity instance. If you want the Dictionary of the Type of this Entity instance, use the non-instance property 'CustomProperties' (without an instance) </remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;} 
		}
		
		/// <summary>The FieldsCustomProperties of this entity type</summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MarketplaceAdvisorOrderEntity.FieldsCustomProperties;}
		}


		/// <summary>The BuyerNumber property of the Entity MarketplaceAdvisorOrder</summary>
		[global::System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 BuyerNumber
		{
			get { return (System.Int64)GetValue((int)MarketplaceAdvisorOrderFieldIndex.BuyerNumber, true); }
			set	{ SetValue((int)MarketplaceAdvisorOrderFieldIndex.BuyerNumber, value);}
		}

		/// <summary>The SellerOrderNumber property of the Entity MarketplaceAdvisorOrder</summary>
		[global::System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 SellerOrderNumber
		{
			get { return (System.Int64)GetValue((int)MarketplaceAdvisorOrderFieldIndex.SellerOrderNumber, true); }
			set	{ SetValue((int)MarketplaceAdvisorOrderFieldIndex.SellerOrderNumber, value);}
		}

		/// <summary>The InvoiceNumber property of the Entity MarketplaceAdvisorOrder</summary>
		[global::System.Runtime.Serialization.DataMember()]
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)MarketplaceAdvisorOrderFieldIndex.InvoiceNumber, true); }
			set	{ SetValue((int)MarketplaceAdvisorOrderFieldIndex.InvoiceNumber, value);}
		}

		/// <summary>The ParcelID property of the Entity MarketplaceAdvisorOrder</summary>
		[global::System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 ParcelID
		{
			get { return (System.Int64)GetValue((int)MarketplaceAdvisorOrderFieldIndex.ParcelID, true); }
			set	{ SetValue((int)MarketplaceAdvisorOrderFieldIndex.ParcelID, value);}
		}

		/// <summary>Gets the instance of the 1:n related entity collection 'MarketplaceAdvisorOrderSearch'
		/// Represents the OneToMany relation 'MarketplaceAdvisorOrderSearch'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RenvaTia.Data.Model.EntityClasses.MarketplaceAdvisorOrderSearchEntity))]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual RenvaTia.Data.Model.HelperClasses.EntityCollection<MarketplaceAdvisorOrderSearchEntity> MarketplaceAdvisorOrderSearch
		{
			get	{ return GetOrCreateEntityCollection<MarketplaceAdvisorOrderSearchEntity, MarketplaceAdvisorOrderSearchEntityFactory>("MarketplaceAdvisorOrder", true, false, ref _marketplaceAdvisorOrderSearch); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntityHierarchy;}
		}

		/// <summary>Returns true if this entity is a subType entity in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}
		/// <summary>Returns the value of the Discriminator field which represents the Entity Type value of this Entity type definition.</summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.MarketplaceAdvisorOrderEntity; }
		}

		/// <summary>Gets an enumerable collection containing just the instance of the EntityInterface nested in a read-only wrapper.</summary>
		System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderSearchEntity> RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity.MarketplaceAdvisorOrderSearch
		{
			get { return MarketplaceAdvisorOrderSearch;}
		}




		/// <summary>Returns a clone of the current entity as a read-only version</summary>
		/// <returns>Clone of the current entity as an entity which implements the read-only part of the current entity</returns>
		public override global::RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly()
		{
			return AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}
		
		/// <summary>Returns a clone of the current entity as a read-only version</summary>
		/// <returns>Clone of the current entity as an entity which implements the read-only part of the current entity</returns>
		/// <remarks>The objectMap will be filled with all the already existing copies between this entity object graph, and the returned object</remarks>
		public override global::RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyMarketplaceAdvisorOrderEntity(this, objectMap);
			}

		}


		/// <summary>Returns a clone of the current entity as a read-only version of type IMarketplaceAdvisorOrderEntity</summary>
		/// <returns>A clone of the current entity as an instance of type IMarketplaceAdvisorOrderEntity</returns>
		public global::RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity)AsReadOnly();
		}

		/// <summary>Returns a clone of the current entity as a read-only version of type IMarketplaceAdvisorOrderEntity</summary>
		/// <returns>A clone of the current entity as an instance of type IMarketplaceAdvisorOrderEntity</returns>
		/// <remarks>The objectMap will be filled with all the already existing copies between this entity object graph, and the returned object</remarks>
		public global::RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IMarketplaceAdvisorOrderEntity)AsReadOnly(objectMap);
		}





		/// <summary>Contains the static member name strings of this class, for use with OO-navigation fields and sorting expressions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Customer.</summary>
			public static readonly string Customer = "Customer";

			/// <summary>Member name Store.</summary>
			public static readonly string Store = "Store";

			/// <summary>Member name MarketplaceAdvisorOrderSearch.</summary>
			public static readonly string MarketplaceAdvisorOrderSearch = "MarketplaceAdvisorOrderSearch";

			/// <summary>Member name Notes.</summary>
			public static readonly string Notes = "Notes";

			/// <summary>Member name OrderCharges.</summary>
			public static readonly string OrderCharges = "OrderCharges";

			/// <summary>Member name OrderItems.</summary>
			public static readonly string OrderItems = "OrderItems";

			/// <summary>Member name OrderPaymentDetails.</summary>
			public static readonly string OrderPaymentDetails = "OrderPaymentDetails";

			/// <summary>Member name OrderSearch.</summary>
			public static readonly string OrderSearch = "OrderSearch";

			/// <summary>Member name Shipments.</summary>
			public static readonly string Shipments = "Shipments";

			/// <summary>Member name ValidatedAddress.</summary>
			public static readonly string ValidatedAddress = "ValidatedAddress";

			/// <summary>Member name ShipmentCollectionViaValidatedAddress.</summary>
			public static readonly string ShipmentCollectionViaValidatedAddress = "ShipmentCollectionViaValidatedAddress";
		}
	}
}
