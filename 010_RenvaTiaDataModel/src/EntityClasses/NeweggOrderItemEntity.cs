namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'NeweggOrderItem'.<br/><br/></summary>
	[System.Serializable]
	public partial class NeweggOrderItemEntity : OrderItemEntity, RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity, RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static NeweggOrderItemEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

				/// <summary> Initializes a new instance of the <see cref="NeweggOrderItemEntity"/> class.</summary>
		public NeweggOrderItemEntity()
			: base()
		{
			InitClassEmpty();
			SetName("NeweggOrderItemEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderItemEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This constructor is included for Deserialization support, not intended for general use. After this constructor, use the property Fields to access all field values and value state.</remarks>
		public NeweggOrderItemEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
			SetName("NeweggOrderItemEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderItemEntity"/> class.</summary>
		/// <param name="validator">Validator to use</param>
		public NeweggOrderItemEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
			SetName("NeweggOrderItemEntity");
		}
		/// <summary> Initializes a new instance of the <see cref="NeweggOrderItemEntity"/> class</summary>
		/// <param name="orderItemID">PK value for NeweggOrderItem which data should be fetched into this NeweggOrderItem object</param>
		public NeweggOrderItemEntity(System.Int64 orderItemID)
			: base(orderItemID)
		{
			InitClassEmpty();
			SetName("NeweggOrderItemEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderItemEntity"/> class</summary>
		/// <param name="orderItemID">PK value for NeweggOrderItem which data should be fetched into this NeweggOrderItem object</param>
		/// <param name="validator">The custom validator object for this NeweggOrderItemEntity</param>
		public NeweggOrderItemEntity(System.Int64 orderItemID, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base(orderItemID, validator)
		{
			InitClassEmpty();
			SetName("NeweggOrderItemEntity");
		}
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected NeweggOrderItemEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(RenvaTia.Data.Model.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			base.SetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary> Gets the relations the entity has for the field specified, if the field is of an entity type. The fieldname is the .Name value of the EntityFieldInfo object for that field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection containing the relation(s) the fieldname specified has for its child entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return NeweggOrderItemEntity.GetRelationsForFieldOfTypeStatic(fieldName);
		}
		/// <summary> CLS Closure for static GetRelationsForFieldOfType method, which redirects to the actual implementation.</summary> 
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			toReturn = RenvaTia.Data.Model.EntityClasses.OrderItemEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			return toReturn;
		}

		/// <summary> Checks if the relation mapping for the related entity with name 'propertyName' is one way or two way and if one way if the foreign key is at the right side.
		/// (if not it throws a programming ORM exception as that means a model error).</summary>
		/// <param name="propertyName">Name of the related entity property to check</param>
		/// <returns>true if related entity property name is known, otherwise throws</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}

		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified onto that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			base.SetRelatedEntity(relatedEntity, fieldName);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Unsets the related entity property which has the name specified. Unsets single entities or removes an entity from a collection.</summary>
		/// <param name="relatedEntity">Entity to unset / remove / disassociate</param>
		/// <param name="fieldName">Name of the field mapped onto the property which points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">A flag which should be set to false when the entity the relation points to is being deleted. This is an optimization</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
				// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities this Entity references. These entities are directly referenced by this entity using PK &lt;-&gt; FK relations.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity is referenced by. These entities reference this entity using PK &lt;-&gt; FK relations.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets a list of all member Entity Collections.</summary>
		/// <returns>List of member entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());

			return toReturn;
		}



		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.NeweggOrderItemRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.NeweggOrderItemRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return NeweggOrderItemEntity._customProperties;}
		}
		/// <summary>The custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return NeweggOrderItemEntity._fieldsCustomProperties;}
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return NeweggOrderItemEntity.FieldsCustomProperties;}
		}

		/// <summary> The SellerPartNumber property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."SellerPartNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String SellerPartNumber
		{
			get { return (System.String)GetValue((int)NeweggOrderItemFieldIndex.SellerPartNumber, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.SellerPartNumber, value); }
		}

		/// <summary> The NeweggItemNumber property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."NeweggItemNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String NeweggItemNumber
		{
			get { return (System.String)GetValue((int)NeweggOrderItemFieldIndex.NeweggItemNumber, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.NeweggItemNumber, value); }
		}

		/// <summary> The ManufacturerPartNumber property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."MfrPartNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ManufacturerPartNumber
		{
			get { return (System.String)GetValue((int)NeweggOrderItemFieldIndex.ManufacturerPartNumber, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.ManufacturerPartNumber, value); }
		}

		/// <summary> The ShippingStatusID property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."ShippingStatusID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.Int32> ShippingStatusID
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)NeweggOrderItemFieldIndex.ShippingStatusID, false); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.ShippingStatusID, value); }
		}

		/// <summary> The ShippingStatusDescription property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."ShippingStatusDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ShippingStatusDescription
		{
			get { return (System.String)GetValue((int)NeweggOrderItemFieldIndex.ShippingStatusDescription, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.ShippingStatusDescription, value); }
		}

		/// <summary> The QuantityShipped property of the Entity NeweggOrderItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NeweggOrderItem"."QuantityShipped".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.Int32> QuantityShipped
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)NeweggOrderItemFieldIndex.QuantityShipped, false); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.QuantityShipped, value); }
		}

		/// <summary>Gets an InheritanceHierarchyType value which indicates if the entity is part of an inheritance hierarchy and what type it is.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity; } }
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return true; } }
		/// <summary>Gets the inheritance information for the entity.</summary>
		/// <remarks>Only useful for entities which are in an inheritance hierarchy.</remarks>
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)RenvaTia.Data.Model.EntityType.NeweggOrderItemEntity; } }

		/// <summary>Returns this as a read-only entity.</summary>
		/// <returns>IOrderItemEntity</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly()
		{
			return this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Returns this as a read-only entity, using the specified objectMap as a cache.</summary>
		/// <returns>IOrderItemEntity</returns>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyNeweggOrderItemEntity(this, objectMap);
			}
		}
		/// <summary>Returns this as a read-only entity.</summary>
		/// <returns>INeweggOrderItemEntity</returns>
		public RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity AsReadOnlyNeweggOrderItem()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity)this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Returns this as a read-only entity, using the specified objectMap as a cache.</summary>
		/// <returns>INeweggOrderItemEntity</returns>
		public RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity AsReadOnlyNeweggOrderItem(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderItemEntity)this.AsReadOnly(objectMap);
		}
		#endregion


		/// <summary> Gets a predicate expression which filters based on concrete entities which are in the same inheritance hierarchy as this entity.</summary>
		/// <remarks>Add to any filter to get a resultset which contains only entities which are concrete instances of the entity, and any of its subtypes (if any)</remarks>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("NeweggOrderItemEntity", false);
		}

		/// <summary> Gets a predicate expression which filters based on concrete entities which are in the same inheritance hierarchy as this entity.</summary>
		/// <remarks>Add to any filter to get a resultset which contains only entities which are concrete instances of the entity, and any of its subtypes (if any)</remarks>
		/// <param name="negate">Flag to produce NOT(expression)</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("NeweggOrderItemEntity", negate);
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <inheritdoc />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);


			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Checks which called TypeOf compatible Enum value, corresponding to the typeOfEntity argument, is a parent type of self.</summary>
		/// <param name="typeOfEntity">Value from the RenvaTia.Data.Model.EntityType enum, which should be checked if it is a parent type of self</param>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("NeweggOrderItemEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Returns all of the static <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> objects declared in this class (all relations the entity has).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.NeweggOrderItemRelations().GetAllRelations();
		}	
	
		/// <summary>Gets the factory to use.</summary>
		/// <returns>Factory to use.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.NeweggOrderItemEntityFactory));
		}

		/// <summary> Adds the member collections and sub-member-collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue the member collections and sub-member-collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in property fields</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			NeweggOrderItemEntity._customProperties = new System.Collections.Generic.Dictionary<string, string>();
			NeweggOrderItemEntity._fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			NeweggOrderItemEntity._fieldsCustomProperties.Add("SellerPartNumber", new System.Collections.Generic.Dictionary<string, string>());
			NeweggOrderItemEntity._fieldsCustomProperties.Add("NeweggItemNumber", new System.Collections.Generic.Dictionary<string, string>());
			NeweggOrderItemEntity._fieldsCustomProperties.Add("ManufacturerPartNumber", new System.Collections.Generic.Dictionary<string, string>());
			NeweggOrderItemEntity._fieldsCustomProperties.Add("ShippingStatusID", new System.Collections.Generic.Dictionary<string, string>());
			NeweggOrderItemEntity._fieldsCustomProperties.Add("ShippingStatusDescription", new System.Collections.Generic.Dictionary<string, string>());
			NeweggOrderItemEntity._fieldsCustomProperties.Add("QuantityShipped", new System.Collections.Generic.Dictionary<string, string>());
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}
		#endregion

		/// <summary>Names of the members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Order;
			public static readonly string OrderItemAttributes;

			static MemberNames()
			{
				Order = RenvaTia.Data.Model.EntityType.NeweggOrderItemEntity.ToString();
				OrderItemAttributes = RenvaTia.Data.Model.EntityType.NeweggOrderItemEntity.ToString();
			}
		}
	}
}
