namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'GridColumnFormat'.
    /// </summary>
    [global::System.Serializable]
    public partial class GridColumnFormatEntity : CommonEntityBase, global::RenvaTia.Data.Model.EntityInterfaces.IGridColumnFormatEntity
    {
        #region Class Member Declarations
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
                
        #endregion

        /// <summary>
        /// Initializes the <see cref="GridColumnFormatEntity"/> class.
        /// </summary>
        static GridColumnFormatEntity()
        {
			InitClassStaticMembers();
        }

        #region Custom Constructors
        /// <summary>Deserialization constructor for using GridColumnFormatEntity, runs when using .NET Framework remoting, passes on info and context to base constructor, type is forced to GridColumnFormatEntity. </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected GridColumnFormatEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(global::RenvaTia.Data.Model.HelperClasses.DeserializationHelper.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the constructor logic to correct the setting of FK fields if an exception occurs.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Called from within a catch block of a constructor overload</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GridColumnFormatFieldIndex)fieldIndex)
			{
				case GridColumnFormatFieldIndex.UserID:
					break;
				default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets the relations this entity has with an instance of the entity type fieldName is mapped on, or will contain a relation object if fieldName maps onto an entity field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the queried instance has with the mapped type, or containing one relation instance which represents the relation of the FieldName.</returns>
		/// <remarks>Call CheckOneWayRelations first to test if there are any 1:1 relations present.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GridColumnFormatEntity.BuildRelationCollection(fieldName);
		}


		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection BuildRelationCollection(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
								
			
			return relations;
		}

        /// <summary>
        /// Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in propertyname is null, all 
        /// relations are tested for one way relations. If a relation is one sided / one way (so only a -&gt; relation is gefined, and not the inverse (&lt;-) relation), it will
        /// be set right away. Use this method to verify if a relation which isn't a default relation should be set. This method is internally used to set many-to-one related
        /// entities in deserialized entities.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if succeeded, false otherwise</returns>
        /// <remarks>Only valid for Adapter, when using LLBLGen Pro runtime framework</remarks>

        protected override bool CheckOneWayRelations(string propertyName)
        {
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
			    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
        }

        /// <summary>
        /// Sets the related entity property of a Many-to-One related entity. Must be overriden per entity.
        /// </summary>
        /// <param name="relatedEntity">Related entity to set</param>
        /// <param name="fieldName">Name of the property to set.</param>
        protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }


        /// <summary>
        /// Unsets the related entity property of a Many-to-One related entity and clears its private member. Must be overriden per entity.
        /// </summary>
		/// <param name="relatedEntity">Related entity to unset, can be null.</param>
        /// <param name="fieldName">Name of the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, also call 'OnSignalRelatedEntityManyToOne on the related entity when the relations are set down'. When false, this method is called from OnSignalRelatedEntityManyToOne</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
			switch(fieldName)
			{
				default:
					break;
			}
        }


        /// <summary>Gets a dependency list of all entities direct or indirect two-way related to the current entity. Can be used to handle circular reference dependency scenario's used in ORM transactions. </summary>
        /// <returns>List of IEntity2 instances</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
        {
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        }

     
        /// <summary>Gets unsaved the list of objects which are directly depending on the current entity. This list is to be used for transactions where the current entity isn't added yet.</summary>
        /// <returns>List of IEntity2 instances</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
        {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            return toReturn;
        }

        /// <summary> Gets IEntityCollection2 for member collection objects. </summary>
		/// <returns>List of IEntityCollection2 which are members of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations for this entity, including the relations in the inheritance hierarchy.</summary>
		/// <returns>A list of all the relations as <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/>Collection.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::RenvaTia.Data.Model.RelationClasses.GridColumnFormatRelations().GetAllRelations();
		}


		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>Entity factory for this entity type.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::RenvaTia.Data.Model.FactoryClasses.GridColumnFormatEntityFactory));
		}

#if !NET_3_5

		/// <summary>Adds the collections from the inheritance hierarchy to the queue passed in. </summary>
		/// <param name="collectionsQueue">queue to enqueue member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)





        {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collections from the inheritance hierarchy from the queue passed in. </summary>
		/// <param name="collectionsQueue">queue to deque member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)





        {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif


		/// <summary>true if the entity currently has some member collections populated, or any of its super types, otherwise false.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Initializes the queue with member entity collections currently available forSelfServicing</summary>
		/// <param name="collectionsQueue">queue to enqueue member collections to.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)





        {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a dictionary with all the related data available in the direct related entities, mapped by the name of the relation property into the related entity. Used for self servicing. </summary>
		/// <returns>Empty dictionary if the entity has no relations, otherwise a dictionary with name and entity reference of all directly related entities.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
            global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the static class members, like the custom property hashtables.</summary>
		private static void InitClassStaticMembers()
		{
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 14)] = fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 14)] = fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 14)] = fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", 14)] = fieldHashtable;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GridColumnFormatEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::RenvaTia.Data.Model.RelationClasses.GridColumnFormatRelations Relations
		{
			get { return new global::RenvaTia.Data.Model.RelationClasses.GridColumnFormatRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The GridColumnFormatID property of the Entity GridColumnFormat.</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int64 GridColumnFormatID
		{
			get { return (global::System.Int64)GetValue((int)GridColumnFormatFieldIndex.GridColumnFormatID, true); }
			set { SetValue((int)GridColumnFormatFieldIndex.GridColumnFormatID, value); }
		}

		/// <summary>The UserID property of the Entity GridColumnFormat.</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int64 UserID
		{
			get { return (global::System.Int64)GetValue((int)GridColumnFormatFieldIndex.UserID, true); }
			set { SetValue((int)GridColumnFormatFieldIndex.UserID, value); }
		}

		/// <summary>The ColumnGuid property of the Entity GridColumnFormat.</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Guid ColumnGuid
		{
			get { return (global::System.Guid)GetValue((int)GridColumnFormatFieldIndex.ColumnGuid, true); }
			set { SetValue((int)GridColumnFormatFieldIndex.ColumnGuid, value); }
		}

		/// <summary>The Settings property of the Entity GridColumnFormat.</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.String Settings
		{
			get { return (global::System.String)GetValue((int)GridColumnFormatFieldIndex.Settings, true); }
			set { SetValue((int)GridColumnFormatFieldIndex.Settings, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 88; }
		}
		#endregion

		/// <summary>Gets a read-only version of this entity.</summary>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IGridColumnFormatEntity AsReadOnly()
		{
			return AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Gets a read-only version of this entity, using the object map to avoid duplicating entities.</summary>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IGridColumnFormatEntity AsReadOnly(global::System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (global::RenvaTia.Data.Model.EntityInterfaces.IGridColumnFormatEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new global::RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGridColumnFormatEntity(this, objectMap);
		}
	}
}
