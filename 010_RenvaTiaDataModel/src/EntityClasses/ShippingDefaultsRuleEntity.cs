using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingDefaultsRule'.</summary>
	[global::System.Serializable]
	public partial class ShippingDefaultsRuleEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable, IRuleEntity, global::RenvaTia.Data.Model.EntityInterfaces.IShippingDefaultsRuleEntity
	{
		#region Class Member Declarations
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Infrastructure

		/// <summary>Gets the shipment type code as named enum value.</summary>
		public global::RenvaTia.Shipping.ShipmentTypeCode ShipmentTypeCode { get { return (global::RenvaTia.Shipping.ShipmentTypeCode)ShipmentType; } set { ShipmentType = (int) value;} }

		#region Custom Code
		
		#endregion
		#endregion

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static ShippingDefaultsRuleEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		/// <summary> CTor</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ShippingDefaultsRuleEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ShippingDefaultsRule which data should be fetched into this ShippingDefaultsRule object</param>
		/// <param name="validator">The custom validator object for this ShippingDefaultsRuleEntity</param>
		public ShippingDefaultsRuleEntity(long id, IValidator validator)
		{
			InitClassEmpty(validator, null);
			this.ShippingDefaultsRuleID = id;
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object which will be used to initialize the values of this entity.</param>
		/// <param name="validator">The custom validator object for this ShippingDefaultsRuleEntity</param>
		public ShippingDefaultsRuleEntity(IEntityFields2 fields, IValidator validator)
		{
			InitClassEmpty(validator, fields);
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ShippingDefaultsRuleEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is 'Parent', the foreign key field of the related entity is updated to point to the current entity. For example: if bar.Parent = foo is called, this will update bar.FooID to point to foo. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations this entity has, based on the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the found relations</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ShippingDefaultsRuleEntity.GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Gets the relations this entity has, based on the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the found relations</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}


		/// <summary>Checks the one way relations. Identical to two parameter version with false as the second parameter</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a relation was found for the name specified</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will also update the connected related entity to remove its reference towards this entity</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}


		/// <summary>Gets a list of all entities this entity has a depending relationship with and for which the foreign key resides in this entity.</summary>
		/// <returns>ArrayList with entity instance references</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all entities this entity has a dependent relationship with, i.e.: the entities for which their foreign key fields are set by this entity.</summary>
		/// <returns>ArrayList with entity instance references</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all EntityCollections this Entity instance references.</summary>
		/// <returns>ArrayList with references to EntityCollection instances </returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}
		
		/// <summary> Fills the passed in info object with the values of the fields of this Entity</summary>
		/// <param name="info">Serialization info object to fill</param>
		/// <param name="context">Context to use</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity as a sequence.</summary>
		/// <returns>Relation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return (new RenvaTia.Data.Model.RelationClasses.ShippingDefaultsRuleRelations()).GetAllRelations();
		}

		/// <summary>Creates the entity factory.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ShippingDefaultsRuleEntityFactory));
		}

		/// <summary>Adds to member entity collections queue.
		/// <param name="collectionsQueue">The queue to add member entity collections to.</param>
		/// Custom code for automated recursive saves is inserted in this method in the (non)-generated partial class. It will call CreateMemberEntityCollectionsQueue for
		/// all EntityCollection properties which have to be saved when this entity needs to be saved. The base class will provide all other EntityCollections.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue. This method is called for deleting entities. All EntityCollections are returned in the queue.</summary>
		/// <param name="collectionsQueue">The queue to add member entity collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, so it has to save the member entity collections. Only called after it has been established that the entity has to be saved.</summary>
		/// <returns>true if it has to save the member entity collections in queue with a call to CreateMemberEntityCollectionsQueue, otherwise 
		/// false. Default implementation always returns false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. This method should be overridden in the generated entity class if there are EntityCollections to save. </summary>
		/// <param name="collectionsQueue">The queue to add EntityCollections to which have to be saved in the same episode as this entity</param>
		/// <param name="requiredQueue">The queue of collections which are required by this entity to save first</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the "related data" for all related entities with one-to-one relations or relations marked as PreventEntityCollectionConstruction</summary>
		/// <returns>A dictionary filled with the related data per propertyname</returns>
		/// <remarks>
		/// Will be the result of the GetOneToOneRelatedEntities() method and GetRelatedData() methods in the entity classe(s) involved
		/// </remarks>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			return new global::System.Collections.Generic.Dictionary<string, object>();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShippingDefaultsRuleID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipmentType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterNodeID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShippingProfileID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Position", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ShippingDefaultsRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.ShippingDefaultsRuleRelations Relations
		{
			get { return new RenvaTia.Data.Model.RelationClasses.ShippingDefaultsRuleRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ShippingDefaultsRuleID property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int64 ShippingDefaultsRuleID
		{
			get { return (global::System.Int64)GetValue((int)ShippingDefaultsRuleFieldIndex.ShippingDefaultsRuleID, true); }
			set	{ SetValue((int)ShippingDefaultsRuleFieldIndex.ShippingDefaultsRuleID, value); }
		}

		/// <summary> The RowVersion property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Byte[] RowVersion
		{
			get { return (global::System.Byte[])GetValue((int)ShippingDefaultsRuleFieldIndex.RowVersion, true); }
		}

		/// <summary> The ShipmentType property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int32 ShipmentType
		{
			get { return (global::System.Int32)GetValue((int)ShippingDefaultsRuleFieldIndex.ShipmentType, true); }
			set	{ SetValue((int)ShippingDefaultsRuleFieldIndex.ShipmentType, value); }
		}

		/// <summary> The FilterNodeID property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int64 FilterNodeID
		{
			get { return (global::System.Int64)GetValue((int)ShippingDefaultsRuleFieldIndex.FilterNodeID, true); }
			set	{ SetValue((int)ShippingDefaultsRuleFieldIndex.FilterNodeID, value); }
		}

		/// <summary> The ShippingProfileID property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int64 ShippingProfileID
		{
			get { return (global::System.Int64)GetValue((int)ShippingDefaultsRuleFieldIndex.ShippingProfileID, true); }
			set	{ SetValue((int)ShippingDefaultsRuleFieldIndex.ShippingProfileID, value); }
		}

		/// <summary> The Position property of the Entity ShippingDefaultsRule</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Int32 Position
		{
			get { return (global::System.Int32)GetValue((int)ShippingDefaultsRuleFieldIndex.Position, true); }
			set	{ SetValue((int)ShippingDefaultsRuleFieldIndex.Position, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 184; }
		}
		#endregion

		/// <summary>Get a read only version of the entity</summary>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IShippingDefaultsRuleEntity AsReadOnly()
		{
			return AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity</summary>
		/// <param name="objectMap">Map of entities that have already been made read only</param>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IShippingDefaultsRuleEntity AsReadOnly(global::System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (global::RenvaTia.Data.Model.EntityInterfaces.IShippingDefaultsRuleEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new global::RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShippingDefaultsRuleEntity(this, objectMap);
		}

		#region Custom Code
		
		#endregion

		#region Included Code

		#endregion
	}
}
