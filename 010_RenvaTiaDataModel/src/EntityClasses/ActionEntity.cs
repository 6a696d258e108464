using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Selteza.Shared.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Action'.<br/><br/></summary>
	[Serializable]
	public partial class ActionEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IActionEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets/Sets the StoreLimitedList from and to the InternalStoreLimitedList field as an IEnumerable<long></summary>
		public IEnumerable<long> StoreLimitedList
		{
			get
			{
				return InternalStoreLimitedList.ParseDelimitedList<long>();
			}
			set
			{
				this.InternalStoreLimitedList = value.ToArray<long>().ToDelimitedString<long>();
			}
		}
		
		/// <summary>Gets/Sets the ComputerLimitedList from and to the InternalComputerLimitedList field as an IEnumerable<long></summary>
		public IEnumerable<long> ComputerLimitedList
		{
			get
			{
				return InternalComputerLimitedList.ParseDelimitedList<long>();
			}
			set
			{
				this.InternalComputerLimitedList = string.Empty;
				if(value != null)
				{
					this.InternalComputerLimitedList = value.ToArray<long>().ToDelimitedString<long>();
				}
			}
		}
		
		public long? StoreLimitedSingleStoreID
		{
			get
			{
				if (StoreLimited && StoreLimitedList.Count() == 1)
				{
					return StoreLimitedList.First();
				}
				return null;
			}
		}
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ActionEntity()
		{
			SetupCustomPropertyHashtables();
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized, the foreign key fields of that entity are updated as well. For example, for CustomerEntity.Orders and OrderEntity: Orders will set OrderEntity.CustomerID to the PK value of the related entity.</summary>
		/// <remarks>Used by SetRelatedEntity.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}
	
		/// <summary>Gets the relations the entity has for a particular field of the type RelationClass. Used by the DataAccessAdapter.</summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		/// <returns>A RelationCollection instance with relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Gets the relations the entity has for a particular field of the type RelationClass. Used by the DataAccessAdapter.</summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		/// <returns>A RelationCollection instance with relations.</returns>
		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}
	
		/// <summary>Returns true if there are any many-to-many related entities entity has, and one-way relations which the entity supports.</summary>
		/// <param name="propertyName">An optional parameter to check one-way relations only for one specific property. If null, checks for all the properties.</param>
		/// <returns>true if the one-way relation this entity supports have related entities.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int oneWayRelationAmount = 0;
			if(propertyName==null) 
			{
				return (oneWayRelationAmount > 0) || base.CheckOneWayRelations(propertyName);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which holds the foreign key to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field which holds the foreign key to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines to signal the related entity collection for m:1 if true.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a list of all entities which depend on the current entity. This means the entities specified in the result are working together with the current object
		/// instance. For example OrderEntity instance depends on the OrderDetails set in the Orders' collection.
		/// </summary>
		/// <returns>List with dependent entities, or an empty list if not available</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all entities which the current entity depends on. This means the entities specified in the result are working together with the current object
		/// instance. For example OrderEntity instance depends on the Customer property (so the entity the Customer property points to).
		/// </summary>
		/// <returns>List with dependent entities, or an empty list if not available</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all entity collections stored as a member variable in the entity. This methods is used by Clone() to clone all
		/// member entity collections. These are all entity collections which are related to this entity. 
		/// </summary>
		/// <returns>List with member entity collections, or an empty list if not available</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they're directly or indirectly related</summary>
		/// <returns>List with all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.ActionRelations().GetAllRelations();
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory));
		}
		
		/// <summary>Initializes the Queue's and their states for collections for this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the Queue's with the states with which the collections for this entity have be fetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks whether there are any populated (fetched) entity collections in this entity.</summary>
		/// <returns>true if there are any populated entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Initializes the queue's which' items are used to create member variable entity collections. The items are 
		/// member variable entity collections of this entity (so: not 'related' ones, but actually present in the instance). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Indicates for each collection if they're required or optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Creates a dictionary filled with data which is related to this entity. The dictionary contains n values, where every value 
		/// is a List of entities of Type TTargetEntity, where TTargetEntity is the target entity as defined in the relations of this entity. Every
		/// List is filled with related entities. Key of a List is the (navigator target name is fk name) of the relation of Type TRelationType. All relations
		/// </summary>
		/// <returns>Dictionary with values which are all target entities and name as the properties have in this related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{ 
			Dictionary<string, object> toReturn = new Dictionary<string, object>(); 
			return toReturn; 
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers() 
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ActionEntity which will be used for checking if the entity is valid.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassMembers(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Sets the custom properties hashtables, one static hashtable for the properties which live in this class
		/// and one static hashtable for the properties fields of this entity which live in other entities</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Hashtables per field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties[NullEntity.Get("", 12)] = fieldHashtable;
		}

		/// <summary>Returns a read-only version of this entity.</summary>
		/// <returns>A read-only entity with the same field values as this entity</returns>
		public virtual IActionEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns a read-only version of this entity.</summary>
		/// <param name="objectMap">Objects already converted in the current session - key is the original object, value is the read-only version. Used to avoid converting cyclic
		/// references twice</param>
		/// <returns>A read-only entity with the same field values as this entity</returns>
		public virtual IActionEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (IActionEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
			}
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyActionEntity(this, objectMap);
		}

		/// <summary>Creates the Relations object for this entity.</summary>
		public static ActionRelations Relations
		{
			get	{ return new ActionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ActionEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ActionEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the ActionID field.</summary>
		/// <value>The ActionID property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ActionID
		{
			get { return (System.Int64)GetValue((int)ActionFieldIndex.ActionID, true); }
			set	{ SetValue((int)ActionFieldIndex.ActionID, value); }
		}

		/// <summary>Gets the RowVersion field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ActionFieldIndex.RowVersion, true); }

		}

		/// <summary>Gets or sets the Name field.</summary>
		/// <value>The Name property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.Name, true); }
			set	{ SetValue((int)ActionFieldIndex.Name, value); }
		}

		/// <summary>Gets or sets the Enabled field.</summary>
		/// <value>The Enabled property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean Enabled
		{
			get { return (System.Boolean)GetValue((int)ActionFieldIndex.Enabled, true); }
			set	{ SetValue((int)ActionFieldIndex.Enabled, value); }
		}

		/// <summary>Gets or sets the ComputerLimitedType field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ComputerLimitedType
		{
			get { return (System.Int32)GetValue((int)ActionFieldIndex.ComputerLimitedType, true); }
			set	{ SetValue((int)ActionFieldIndex.ComputerLimitedType, value); }
		}

		/// <summary>Gets or sets the InternalComputerLimitedList field.</summary>
		/// <value>The InternalComputerLimitedList property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String InternalComputerLimitedList
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.InternalComputerLimitedList, true); }
			set	{ SetValue((int)ActionFieldIndex.InternalComputerLimitedList, value); }
		}

		/// <summary>Gets or sets the StoreLimited field.</summary>
		/// <value>The StoreLimited property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean StoreLimited
		{
			get { return (System.Boolean)GetValue((int)ActionFieldIndex.StoreLimited, true); }
			set	{ SetValue((int)ActionFieldIndex.StoreLimited, value); }
		}

		/// <summary>Gets or sets the InternalStoreLimitedList field.</summary>
		/// <value>The InternalStoreLimitedList property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String InternalStoreLimitedList
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.InternalStoreLimitedList, true); }
			set	{ SetValue((int)ActionFieldIndex.InternalStoreLimitedList, value); }
		}

		/// <summary>Gets or sets the TriggerType field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TriggerType
		{
			get { return (System.Int32)GetValue((int)ActionFieldIndex.TriggerType, true); }
			set	{ SetValue((int)ActionFieldIndex.TriggerType, value); }
		}

		/// <summary>Gets or sets the TriggerSettings field.</summary>
		/// <value>The TriggerSettings property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TriggerSettings
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.TriggerSettings, true); }
			set	{ SetValue((int)ActionFieldIndex.TriggerSettings, value); }
		}

		/// <summary>Gets or sets the TaskSummary field.</summary>
		/// <value>The TaskSummary property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TaskSummary
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.TaskSummary, true); }
			set	{ SetValue((int)ActionFieldIndex.TaskSummary, value); }
		}

		/// <summary>Gets or sets the InternalOwner field.</summary>
		/// <value>The InternalOwner property of the Entity Action<br/><br/></value>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String InternalOwner
		{
			get { return (System.String)GetValue((int)ActionFieldIndex.InternalOwner, true); }
			set	{ SetValue((int)ActionFieldIndex.InternalOwner, value); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets whether this entity has inheritance info. Is true for supertype and subtype entities.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the inheritance info entity type value for this entity. When this object represents a subtype, it returns that value, otherwise the root supertype value is returned. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)RenvaTia.Data.Model.EntityType.ActionEntity; } }
	}
}
