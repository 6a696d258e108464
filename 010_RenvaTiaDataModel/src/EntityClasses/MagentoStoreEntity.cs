using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MagentoStore'. This class is a subclass of GenericModuleStoreEntity
	/// using target per entity inheritance.
	/// </summary>
	[Serializable]
	public class MagentoStoreEntity : GenericModuleStoreEntity, IMagentoStoreEntity
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

#pragma warning disable 1591 // Disable missing comment warnings for members of the MemberNames class
		/// <summary>Statics for the member names which are used as fieldnames in the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
		}
#pragma warning restore 1591

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.
		/// <summary>
		/// Initializes the <see cref="MagentoStoreEntity" /> class.
		/// </summary>
		static MagentoStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public MagentoStoreEntity()
		{
			InitClassEmpty();
			SetName("MagentoStoreEntity");
		}

		/// <summary> CTor</summary>
		public MagentoStoreEntity(IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
			SetName("MagentoStoreEntity");
		}

		/// <summary> CTor</summary>
		public MagentoStoreEntity(IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
			SetName("MagentoStoreEntity");
		}

		/// <summary> CTor</summary>
		public MagentoStoreEntity(System.Int64 storeID)
			: base(storeID)
		{
			InitClassEmpty();
			SetName("MagentoStoreEntity");
		}

		/// <summary> CTor</summary>
		public MagentoStoreEntity(System.Int64 storeID, IValidator validator)
			: base(storeID, validator)
		{
			InitClassEmpty();
			SetName("MagentoStoreEntity");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MagentoStoreEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property related entity is to be related to, can be String.Empty, in which case the related entity property is determined using the entity passed</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets an instance of the RelationCollection with the relations the entity with the type passed in has.</summary>
		/// <returns>RelationCollection with all relations of this entity</returns>
		/// <param name="fieldName">Fieldname</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			toReturn = GenericModuleStoreEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("MagentoStoreEntity", false);
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <param name="negate">Flag to produce a NOT filter, so NOT(actual filter) instead of (actual filter).</param>
		/// <returns>ready to use predicateexpression</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("MagentoStoreEntity", negate);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the entity is the subtype of the entity represented by the passed in enum value</summary>
		/// <param name="typeOfEntity">The entity type.</param>
		/// <returns>true if the passed in entity type is a supertype of this entity</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("MagentoStoreEntity", ((EntityType)typeOfEntity).ToString());
		}


		/// <summary>Returns all relations of this entity</summary>
		/// <returns>A list with IEntityRelation objects, which represent relations this entity has with other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.MagentoStoreRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MagentoStoreEntityFactory));
		}


		/// <summary>
		/// Adds the member entity collections to queue for saving.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collections from queue for processing after save.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Checks if the current entity has populated member entity collections.
		/// </summary>
		/// <returns>true if at least one member collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Creates the queue and adds all populated member entities for processing in save.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary>
		/// Checks if one-way relations have to be updated because of new or deleted related entities.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if of the related entities was added or removed.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field where to the property related to entity is to be related to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary>Unsets the related entity property to the entity currently specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the previously related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}


		/// <summary>
		/// Gets a list of all entities that directly or indirectly are related to the current entity, sorted on depth ascending.
		/// </summary>
		/// <returns>List of entities related to the current entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entities that directly or indirectly are related to the current entity, sorted on depth ascending.
		/// Any entity in the list of entitytypes passed will be excluded.
		/// </summary>
		/// <returns>List of entities related to the current entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>
		/// Gets an ordered list of all member entitycollections with a distance of 1.
		/// </summary>
		/// <returns>IOrderedEnumerable of IEntityCollection2 instances.</returns>
		/// <remarks>These member entity collections should be updated in their containment after save.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}


		private void InitClassMembers()
		{
		}


		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MagentoTrackingEmails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MagentoVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateSplitOrderOnlineStatus", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        public static Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <returns>A Dictionary with name-value pairs (string, string) of all custom properties set into the project code part or an object adornment or empty if no custom properties find.</returns>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.Browsable(false)]
        protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed in fieldname, for the entity represented by this class.</summary>
		/// <returns>A Dictionary with name-value pairs (string, string) of all custom properties set into the project code part or an object adornment or empty if no custom properties field for the field passed in found.</returns>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.Browsable(false)]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		/// <summary>Property which represents the field MagentoTrackingEmails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MagentoStore"."MagentoTrackingEmails"</remarks>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean MagentoTrackingEmails
		{
			get { return (System.Boolean)GetValue((int)MagentoStoreFieldIndex.MagentoTrackingEmails, true); }
			set	{ SetValue((int)MagentoStoreFieldIndex.MagentoTrackingEmails, value); }
		}


		/// <summary>Property which represents the field MagentoVersion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MagentoStore"."MagentoVersion"</remarks>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 MagentoVersion
		{
			get { return (System.Int32)GetValue((int)MagentoStoreFieldIndex.MagentoVersion, true); }
			set	{ SetValue((int)MagentoStoreFieldIndex.MagentoVersion, value); }
		}


		/// <summary>Property which represents the field UpdateSplitOrderOnlineStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MagentoStore"."UpdateSplitOrderOnlineStatus"</remarks>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean UpdateSplitOrderOnlineStatus
		{
			get { return (System.Boolean)GetValue((int)MagentoStoreFieldIndex.UpdateSplitOrderOnlineStatus, true); }
			set	{ SetValue((int)MagentoStoreFieldIndex.UpdateSplitOrderOnlineStatus, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. This property should always return TargetPerEntity for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity; }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true;}
		}

		/// <summary>Gets the value of the TypeDiscriminatorAttribute in the entity attributes (Adornment). This method should always be called on the most specific subtype.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.MagentoStoreEntity; }
		}


		/// <summary>Creates a new, empty, read only instance of the entity class related to this entity class.</summary>
		/// <returns>Read only version of this entity class in the form of an IEntity instance.</returns>
		/// <remarks>Read only instances can't be changed, can't be saved and don't hold on to a Transaction instance when one is passed
		/// to them. Any change in state (deleted, new, modified etc.) will throw exceptions. This method is ideal to produce thread safe
		/// entity instances</remarks>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a new, empty, read only instance of the entity class related to this entity class.</summary>
		/// <returns>Read only version of this entity class in the form of an IEntity instance.</returns>
		/// <remarks>Read only instances can't be changed, can't be saved and don't hold on to a Transaction instance when one is passed to them. Any change in state (deleted, new, modified etc.) will throw exceptions. This method is ideal to produce thread safe entity instances
		/// Use the overload with the objectMap to track which instances are already converted.
		/// </remarks>
		/// <param name="objectMap">Dictionary which tracks which instances are already converted to read only instances.</param>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyMagentoStoreEntity(this, objectMap);
			}
		}

		/// <summary>Creates a new, empty, read only instance of the entity class related to this entity class.</summary>
		/// <returns>Read only version of this entity class in the form of an RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity instance.</returns>
		/// <remarks>Read only instances can't be changed, can't be saved and don't hold on to a Transaction instance when one is passed to them. Any change in state (deleted, new, modified etc.) will throw exceptions. This method is ideal to produce thread safe entity instances
		/// Use the overload with the objectMap to track which instances are already converted.
		/// </remarks>
		public RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity AsReadOnlyMagentoStore()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity)AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a new, empty, read only instance of the entity class related to this entity class.</summary>
		/// <returns>Read only version of this entity class in the form of an RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity instance.</returns>
		/// <remarks>Read only instances can't be changed, can't be saved and don't hold on to a Transaction instance when one is passed to them. Any change in state (deleted, new, modified etc.) will throw exceptions. This method is ideal to produce thread safe entity instances
		/// Use the overload with the objectMap to track which instances are already converted.
		/// </remarks>
		/// <param name="objectMap">Dictionary which tracks which instances are already converted to read only instances.</param>
		public RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity AsReadOnlyMagentoStore(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IMagentoStoreEntity)this.AsReadOnly(objectMap);
		}

		/// <summary> Gets the RenvaTia.Data.Model.RelationClasses.MagentoStoreRelations relations object, which can be used to get the relation objects from.</summary>
		public static RenvaTia.Data.Model.RelationClasses.MagentoStoreRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.MagentoStoreRelations(); }
		}
	}
}
