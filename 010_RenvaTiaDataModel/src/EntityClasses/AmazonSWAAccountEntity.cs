namespace RenvaTia.Data.Model.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Model;
    using RenvaTia.Data.Model.Custom;
    using RenvaTia.Data.Model.Custom.EntityClasses;
    using RenvaTia.Data.Model.FactoryClasses;
    using RenvaTia.Data.Model.HelperClasses;
    using RenvaTia.Data.Model.ReadOnlyEntityClasses;
    using RenvaTia.Data.Model.RelationClasses;
    using RenvaTia.Shipping;
    using Selteza.Shared.Business;
    using RenvaTia.Data.Model.EntityInterfaces; 
    // __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'AmazonSWAAccount'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class AmazonSWAAccountEntity : CommonEntityBase, ICarrierAccount
		, RenvaTia.Data.Model.EntityInterfaces.IAmazonSWAAccountEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Code


		/// <summary>
		/// The ID for this account
		/// </summary>
		public long AccountId => AmazonSWAAccountID;


		/// <summary>
		/// The type of shipment
		/// </summary>
		public ShipmentTypeCode ShipmentType => ShipmentTypeCode.AmazonSWA;

		/// <summary>
		/// The address associated with the account
		/// </summary>
		public AddressEntity Address => new AddressEntity(this, string.Empty);

		/// <summary>
		/// The display description for this account
		/// </summary>
		public string AccountDescription => Description;

		/// <summary>
		/// The short display description to associate with this account
		/// </summary>
		public string ShortAccountDescription => Description;

		/// <summary>
		/// Apply this account information to the given shipment
		/// </summary>
		public void ApplyTo(ShipmentEntity shipment)
		{
			shipment.AmazonSWA.AmazonSWAAccountID = AccountId;
		}

		
		#endregion
		
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static AmazonSWAAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AmazonSWAAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>
		/// Gets the relations of this entity, for the relationship type specified.
		/// </summary>
		/// <param name="fieldName">Fieldname of the field which the relations are mapped to.</param>
		/// <returns>Relationcollection with relations for this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Gets the relations of this entity, for the relationship type specified.
		/// </summary>
		/// <param name="fieldName">Fieldname of the field which the relations are mapped to.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			return relations;
		}
		

		/// <summary> CheckOneWayRelations implementation, allows one-way relations to be traversed when checking for relations which are set but not re-set</summary>
		/// <param name="propertyName">the name of the property on which a possible traversal is to be done. Can be used if necessary to make a choice.</param>
		/// <returns>true if a one-way relation is set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				// we don't know the name of the property we are called for, the caller can't tell us, 
				// so we have to check for all properties.
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}

			// the property specified is specific, so pass it forward to the base class.
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which identifies the property in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityShell
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>UnsetRelatedEntity implementation</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which identifies the property in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will throw an ORMManyToOneRelationViolationException if there is already an entity set.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntityShell
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>
		/// Gets a list of all entities this object has a depedency on, meaning which have to be saved before this entity can be saved.
		/// </summary>
		/// <returns>List of entities this entity has a dependency on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities which depend on this object, meaning which have to be saved after this entity is saved.
		/// </summary>
		/// <returns>List of entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all related entity collections this object has references to.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Serializes this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the relations of this entity. Used by ShouldIgnoreRelation()</summary>
		protected override List<IEntityRelation> GetAllRelations() => new AmazonSWAAccountRelations().GetAllRelations();
		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's factory.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSWAAccountEntityFactory));
		}
		#region Custom Entity code
		/// <summary>
		/// Adds the member collections to the collections queue (base first).
		/// </summary>
		/// <returns>void</returns>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Gets the member collections from the collections queue (base first).
		/// </summary>
		/// <returns>void</returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Determines whether this entity has populated member data.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>
		/// Populates the queue with member collections that are populated and
		/// identifies whether they are the required type of IEntity
		/// which can be retrieved from the queue.
		/// </summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Gets all related data objects.
		/// </summary>
		/// <returns>A dictionary with all related data objects, the key of the dictionary is the name of the object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();


			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		#endregion

		#region Custom methods
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			Dictionary<string, string> fieldHashtable;
			int stringKey = 16;
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.b("", stringKey)] = fieldHashtable;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AmazonSWAAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AmazonSWAAccountRelations Relations
		{
			get { return new AmazonSWAAccountRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AmazonSWAAccountID property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual long AmazonSWAAccountID
		{
			get { return (long)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		/// <summary> The RowVersion property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue(1, true); }
		}

		/// <summary> The DalvaVelCarrierId property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string DalvaVelCarrierId
		{
			get { return (string)GetValue(2, true); }
			set { SetValue(2, value); }
		}

		/// <summary> The Description property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string Description
		{
			get { return (string)GetValue(3, true); }
			set { SetValue(3, value); }
		}

		/// <summary> The FirstName property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string FirstName
		{
			get { return (string)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		/// <summary> The MiddleName property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string MiddleName
		{
			get { return (string)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		/// <summary> The LastName property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string LastName
		{
			get { return (string)GetValue(6, true); }
			set { SetValue(6, value); }
		}

		/// <summary> The Company property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string Company
		{
			get { return (string)GetValue(7, true); }
			set { SetValue(7, value); }
		}

		/// <summary> The Street1 property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string Street1
		{
			get { return (string)GetValue(8, true); }
			set { SetValue(8, value); }
		}

		/// <summary> The City property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string City
		{
			get { return (string)GetValue(9, true); }
			set { SetValue(9, value); }
		}

		/// <summary> The StateProvCode property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string StateProvCode
		{
			get { return (string)GetValue(10, true); }
			set { SetValue(10, value); }
		}

		/// <summary> The PostalCode property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string PostalCode
		{
			get { return (string)GetValue(11, true); }
			set { SetValue(11, value); }
		}

		/// <summary> The CountryCode property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string CountryCode
		{
			get { return (string)GetValue(12, true); }
			set { SetValue(12, value); }
		}

		/// <summary> The Email property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string Email
		{
			get { return (string)GetValue(13, true); }
			set { SetValue(13, value); }
		}

		/// <summary> The Phone property of the Entity AmazonSWAAccount</summary>
		[DataMember]
		public virtual string Phone
		{
			get { return (string)GetValue(14, true); }
			set { SetValue(14, value); }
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 14; }
		}
		#endregion

		#region Read only
		/// <summary>
		/// Gets a read only version of this entity
		/// </summary>
		public virtual IAmazonSWAAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>
		/// Gets a read only version of this entity, reusing instances already in the object map
		/// </summary>
		public virtual IAmazonSWAAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IAmazonSWAAccountEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new ReadOnlyAmazonSWAAccountEntity(this, objectMap);
		}
		#endregion
	}
}
