namespace RenvaTia.Data.Model.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using RenvaTia.Data.Model.EntityInterfaces;
	using RenvaTia.Data.Model.FactoryClasses;
	using RenvaTia.Data.Model.HelperClasses;
	using RenvaTia.Data.Model.ReadOnlyEntityClasses;
	using RenvaTia.Data.Model.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'FedExEndOfDayClose'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public partial class FedExEndOfDayCloseEntity : CommonEntityBase
		, RenvaTia.Data.Model.EntityInterfaces.IFedExEndOfDayCloseEntity
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FedExEndOfDayCloseEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		/// <remarks>Included for making the class .NET serializable</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FedExEndOfDayCloseEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
								
		/// <summary>Sets the related entity property to the entity specified. If the propertyname is specified as null, all properties are tried to see which properties could be set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, with the field name specified. Used by prefetch path logic</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FedExEndOfDayCloseEntity.GetRelationsForField(fieldName);
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			return relations;
		}
		
		/// <summary>Checks if the relation mappings associated with this entity are set, when the entity represents the 'many' side of a relation.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonPopulatedRelations = 0;
			if(propertyName == null)
			{
				return (numberOfNonPopulatedRelations <= 0) && base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the related entity property which has the name specified. For 1:1 relations, the opposite relationside is unset as well.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the manytoone related entity</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted first, otherwise this entity won't be persisted.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted first, otherwise this entity won't be persisted.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities of type 'LLBLGenProEntityName' to which other entities of type 'LLBLGenProRelatedEntityName' point. This means that if the entities in the collection are saved, they could become dirty if they were not dirty already. Check this with the Contains() function on the used collection prior to calling a save routine on the collection, if you want to avoid useless queries.</summary>
		/// <returns>Null if this entity doesn't support this feature, otherwise a collection with entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes members of this entity class and uses the base class' GetObjectData to perform the actual serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new FedExEndOfDayCloseRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExEndOfDayCloseEntityFactory));
		}

		/// <summary>Adds the member collections which have been created to the collections queue specified. This methods is provided to remove a LLBLGen Pro runtime library user's need to know about LLBLGen Pro generated code.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Looks up the member collections which have been loaded for this entity, so they can be saved. This method is provided to remove a LLBLGen Pro runtime library user's need to know about LLBLGen Pro generated code.</summary>
		/// <param name="collectionsQueue">The queue to take the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any populated (EntityCollections need to have 1 or more entities in it) EntityCollections as member.</summary>
		/// <returns>true if one of the EntityCollection members has one or more entities in it, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			#region FedExEndOfDayCloseID custom properties
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FedExEndOfDayCloseID", fieldHashtable);
			#endregion
			#region FedExAccountID custom properties
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FedExAccountID", fieldHashtable);
			#endregion
			#region AccountNumber custom properties
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountNumber", fieldHashtable);
			#endregion
			#region CloseDate custom properties
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseDate", fieldHashtable);
			#endregion
			#region IsSmartPost custom properties
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSmartPost", fieldHashtable);
			#endregion
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FedExEndOfDayCloseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			this.OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FedExEndOfDayCloseRelations Relations
		{
			get { return new FedExEndOfDayCloseRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The FedExEndOfDayCloseID property of the Entity FedExEndOfDayClose</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int64 FedExEndOfDayCloseID
		{
			get { return (System.Int64)GetValue((int)FedExEndOfDayCloseFieldIndex.FedExEndOfDayCloseID, true); }
			set { SetValue((int)FedExEndOfDayCloseFieldIndex.FedExEndOfDayCloseID, value); }
		}

		/// <summary> The FedExAccountID property of the Entity FedExEndOfDayClose</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int64 FedExAccountID
		{
			get { return (System.Int64)GetValue((int)FedExEndOfDayCloseFieldIndex.FedExAccountID, true); }
			set { SetValue((int)FedExEndOfDayCloseFieldIndex.FedExAccountID, value); }
		}

		/// <summary> The AccountNumber property of the Entity FedExEndOfDayClose</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String AccountNumber
		{
			get { return (System.String)GetValue((int)FedExEndOfDayCloseFieldIndex.AccountNumber, true); }
			set { SetValue((int)FedExEndOfDayCloseFieldIndex.AccountNumber, value); }
		}

		/// <summary> The CloseDate property of the Entity FedExEndOfDayClose</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime CloseDate
		{
			get { return (System.DateTime)GetValue((int)FedExEndOfDayCloseFieldIndex.CloseDate, true); }
			set { SetValue((int)FedExEndOfDayCloseFieldIndex.CloseDate, value); }
		}

		/// <summary> The IsSmartPost property of the Entity FedExEndOfDayClose</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean IsSmartPost
		{
			get { return (System.Boolean)GetValue((int)FedExEndOfDayCloseFieldIndex.IsSmartPost, true); }
			set { SetValue((int)FedExEndOfDayCloseFieldIndex.IsSmartPost, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 71; }
		}

		/// <summary>Get a read only version of the entity</summary>
		public virtual IFedExEndOfDayCloseEntity AsReadOnly()
		{
			return AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity, reusing instances already converted</summary>
		public virtual IFedExEndOfDayCloseEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (IFedExEndOfDayCloseEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new ReadOnlyFedExEndOfDayCloseEntity(this, objectMap);
		}
	}
}
