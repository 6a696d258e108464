using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ExcludedServiceType'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public partial class ExcludedServiceTypeEntity : CommonEntityBase
		, global::RenvaTia.Data.Model.EntityInterfaces.IExcludedServiceTypeEntity
	{
		#region Class Member Declarations
		#endregion

		#region Statics
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the class members</summary>
        static ExcludedServiceTypeEntity()
        {
			SetupCustomPropertyHashtables();
        }

		/// <summary>Initializes the custom property hashtables for the typed view and typed entity filtering.</summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			int index = (int)ExcludedServiceTypeFieldIndex.ShipmentType;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[Model.Custom.EntityClasses.NullEntity.GetCustomPropertyKey(string.Empty, index)] = fieldHashtable;
			index = (int)ExcludedServiceTypeFieldIndex.ServiceType;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties[Model.Custom.EntityClasses.NullEntity.GetCustomPropertyKey(string.Empty, index)] = fieldHashtable;
		}
		#endregion

		#region Constructors
		/// <summary>Deserialization constructor for ExcludedServiceTypeEntity</summary>
		/// <remarks>Should not be used in code directly.</remarks>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected ExcludedServiceTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		#region Custom Methods
		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		/// <remarks>Don't use this function directly.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
        {
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		/// <summary>Gets the relations for field of type. For internal use only. DON'T USE</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
			return ExcludedServiceTypeEntity.GetRelationsForField(fieldName);
		}
		#endregion


		/// <summary>Gets the relations for field of type. For internal use only. DON'T USE.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}

		/// <summary>Checks whether the property given is part of a one-way relation. This entity has none.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int oneWayRelationCount = 0;
			if(propertyName == null)
			{
				return (oneWayRelationCount > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a list of all the EntityBase2 instances on which this entity depends.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all the EntityBase2 instances which depend on this entity.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all the entity collections stored as member variables in this entity.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelations object, with all the relations of this entity</summary>
		/// <remarks>This function should only be used by LLBLGen Pro runtime code or in usercode in the contructor of a derived entity class. Use the static Relations collection to
		///	get a fully initialized RelationCollection.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Model.RelationClasses.ExcludedServiceTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new ExcludedServiceTypeEntity object.</summary>
        /// <returns>A new IEntityFactory2 instance.</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
        {
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory( typeof(global::RenvaTia.Data.Model.FactoryClasses.ExcludedServiceTypeEntityFactory) );
		}

		/// <summary> Adds all member entity collections in queue.</summary>
        protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from queue.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if any of the member entity collections are populated; otherwise, false.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates and adds all related entity collections.</summary>
        protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
        {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a collection of all related entities and their properties. Deeply iterates the entire graph. Read-only.</summary>
        protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
        {
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ExcludedServiceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        {
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
        {
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the relations collection with all the relations of this entity.</summary>
		public static global::RenvaTia.Data.Model.RelationClasses.ExcludedServiceTypeRelations Relations
		{
			get	{ return new Model.RelationClasses.ExcludedServiceTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets all custom properties for the entity type and its fields.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ExcludedServiceTypeEntity.CustomProperties;}
		}

		/// <summary>Gets all custom properties for the the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all custom properties for the the fields of this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ExcludedServiceTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the value of the ShipmentType property</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual int ShipmentType
		{
			get { return (int)GetValue((int)ExcludedServiceTypeFieldIndex.ShipmentType, true); }
			set	{ SetValue((int)ExcludedServiceTypeFieldIndex.ShipmentType, value); }		}
		/// <summary>Gets or sets the value of the ServiceType property</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual int ServiceType
		{
			get { return (int)GetValue((int)ExcludedServiceTypeFieldIndex.ServiceType, true); }
			set	{ SetValue((int)ExcludedServiceTypeFieldIndex.ServiceType, value); }		}

		/// <summary>Gets a value indicating whether the LLBLGenPro entity is an subType</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}	}
		/// <summary>Gets a value indicating whether the entity a subType in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}	}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return 69;}	}
		#endregion

		#region ReadOnly Function Wrappers
		/// <summary>Creates a read-only copy of this entity object of type 'ReadOnlyExcludedServiceTypeEntity'.</summary>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IExcludedServiceTypeEntity AsReadOnly() 
		{
			return AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}
		
		/// <summary>Creates a read-only copy of this entity object of type 'ReadOnlyExcludedServiceTypeEntity'.</summary>
		/// <param name="objectMap">Passed in object map for recursive handling.</param>
		public virtual global::RenvaTia.Data.Model.EntityInterfaces.IExcludedServiceTypeEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap) 
		{
			if(objectMap.ContainsKey(this))
			{
				return (global::RenvaTia.Data.Model.EntityInterfaces.IExcludedServiceTypeEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new global::RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyExcludedServiceTypeEntity(this, objectMap);
			}
		}
		#endregion
	}
}
