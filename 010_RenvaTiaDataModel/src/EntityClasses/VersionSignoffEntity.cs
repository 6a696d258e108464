using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VersionSignoff'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class VersionSignoffEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IVersionSignoffEntity
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static VersionSignoffEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected VersionSignoffEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VersionSignoffFieldIndex)fieldIndex)
			{
				case VersionSignoffFieldIndex.ComputerID:
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If cachingBasedOnPath is true, the cache is searched first using the _fieldName as the key.</summary>
		/// <param name="fieldName">the fieldname on which the relation is based in the direction the relation is declared</param>
		/// <returns>null if no relations for that field exists, or the relations object with the relation mapping</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VersionSignoffEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation info specific for the field / relation type specified.</summary>
		/// <param name="_fieldName">Name of the field.</param>
		/// <returns>RelationCollection, or an empty RelationCollection if field has no relation info</returns>
		internal new static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string _fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}

		/// <summary>Check one-way relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the cached relation has been used and it was a 1:n, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the related entity of the referenced entity. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field in the entity which contains the referenced entity</param>
		/// <param name="signalRelatedEntityManyToOne">If the entity has a 1:1 relation, and it sync'able, the related entity (m:1) needs to be signaled. Set to true if the change signal should also go to a regular related entity of a 1:1 relation.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a List of all entity instances which are depending on this Entity instance. </summary>
		/// <returns>List with entity instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity instances which this Entity instance has a dependency on (so which have to be saved first) </summary>
		/// <returns>List with entity instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all EntityCollection instances which are stored as member variables in this instance. </summary>
		/// <returns>List with EntityCollection instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all added EntityRelation objects.</summary>
		/// <returns>Array with EntityRelation instances</returns>
		/// <remarks>Used by general matching</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.VersionSignoffRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for the entity represented by this class</summary>
		/// <returns>Entity factory object</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VersionSignoffEntityFactory));
		}

		/// <summary> Adds the member entity collections without initialization to the collection passed.</summary>
		/// <param name="collectionsQueue">collection to add the member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue passed the member entity collections and attaches them to the current entity</summary>
		/// <param name="collectionsQueue">collection to get the collections to attach from</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has at least one member entity collection containing items.</summary>
		/// <returns>true is there's at least one member entity collection with one or more items</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Populates a dictionary with this entities' primary + foreign field data for related entity types</summary>
		/// <returns>Dictionary to be used by the caller</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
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
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComputerID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Version", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VersionSignoffID", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VersionSignoffEntity</param>
		/// <param name="fieldsToUse">the fields to use to set the fields for this entity, or null if a new fields object has to be created</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fieldsToUse)
		{
			OnInitializing();
			this.Fields = fieldsToUse ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.VersionSignoffRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.VersionSignoffRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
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

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The VersionSignoffID property of the Entity VersionSignoff</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 VersionSignoffID
		{
			get { return (System.Int64)GetValue((int)VersionSignoffFieldIndex.VersionSignoffID, true); }
			set	{ SetValue((int)VersionSignoffFieldIndex.VersionSignoffID, value); }
		}

		/// <summary>The Version property of the Entity VersionSignoff</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Version
		{
			get { return (System.String)GetValue((int)VersionSignoffFieldIndex.Version, true); }
			set	{ SetValue((int)VersionSignoffFieldIndex.Version, value); }
		}

		/// <summary>The UserID property of the Entity VersionSignoff</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 UserID
		{
			get { return (System.Int64)GetValue((int)VersionSignoffFieldIndex.UserID, true); }
			set	{ SetValue((int)VersionSignoffFieldIndex.UserID, value); }
		}

		/// <summary>The ComputerID property of the Entity VersionSignoff</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ComputerID
		{
			get { return (System.Int64)GetValue((int)VersionSignoffFieldIndex.ComputerID, true); }
			set	{ SetValue((int)VersionSignoffFieldIndex.ComputerID, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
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
			get { return (int)RenvaTia.Data.Model.EntityType.VersionSignoffEntity; }
		}

		/// <summary>Gets a read only version of the entity</summary>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IVersionSignoffEntity AsReadOnly()
		{
			return AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of the entity, reusing entities already placed in the object map</summary>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IVersionSignoffEntity AsReadOnly(global::System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IVersionSignoffEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyVersionSignoffEntity(this, objectMap);
		}
	}
}
