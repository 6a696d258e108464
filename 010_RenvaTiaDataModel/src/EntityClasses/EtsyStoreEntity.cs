using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EtsyStore'.<br/><br/></summary>
	[Serializable]
	public partial class EtsyStoreEntity : StoreEntity, IEtsyStoreEntity, IStoreEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EtsyStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EtsyStoreEntity()
		{
			InitClassEmpty();
			SetName("EtsyStoreEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EtsyStoreEntity(IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
			SetName("EtsyStoreEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EtsyStoreEntity</param>
		public EtsyStoreEntity(IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
			SetName("EtsyStoreEntity");
		}
				
		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for EtsyStore which data should be fetched into this EtsyStore object</param>
		public EtsyStoreEntity(System.Int64 storeID)
			: base(storeID)
		{
			InitClassEmpty();
			SetName("EtsyStoreEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for EtsyStore which data should be fetched into this EtsyStore object</param>
		/// <param name="validator">The custom validator object for this EtsyStoreEntity</param>
		public EtsyStoreEntity(System.Int64 storeID, IValidator validator)
			: base(storeID, validator)
		{
			InitClassEmpty();
			SetName("EtsyStoreEntity");
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EtsyStoreEntity(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}


			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations for the field of the type specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all relations which can supply a value for the field specified by fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetStaticRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the entity based on fieldname</summary>
		/// <param name="fieldName">name of the field to get the relation for</param>
		/// <returns>the RelationCollection</returns>
		internal static new RelationCollection GetStaticRelationsForField(string fieldName)
		{
			RelationCollection toReturn=new RelationCollection();
			toReturn=StoreEntity.GetStaticRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Returns true if the passed in propertyname is one which can have a one way relation with another entity.</summary>
		/// <param name="propertyName">Name of the property to check if it's a one way related entity property.</param>
		/// <returns>True if the property can have a one-way relation with another entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName==null)
			{
				return (base.CheckOneWayRelations(null) || false);
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity from the point of view of this published model element. Id est, 'MyEmployees' if from the point of view of an Employee entity it targets multiple MyEmployees entities</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the related entity from the point of view of this published model element. Id est, 'MyEmployees' if from the point of view of an Employee entity it targets multiple MyEmployees entities</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets all related entities this entity depends on</summary>
		/// <returns>A List with the related entities</returns>
		/// <remarks>Used for making clones</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets all related entities which depend on this entity</summary>
		/// <returns>A List with the related entities</returns>
		/// <remarks>Used for making clones</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets all member entity collections of this entity</summary>
		/// <returns>A List with the member entity collections</returns>
		/// <remarks>Used for making clones</remarks>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		/// <summary> Creates a filter which will represent the type filter (discriminator filter)</summary>
		/// <returns>ready to use predicate</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("EtsyStoreEntity", false);
		}

		/// <summary> Creates a filter which will represent the type filter (discriminator filter)</summary>
		/// <returns>ready to use predicate</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("EtsyStoreEntity", negate);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EntityType enum</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("EtsyStoreEntity", ((EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EtsyStoreRelations().GetAllRelations();
		}

		/// <summary>Creates the factory for this type of entity</summary>
		/// <returns>the entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EtsyStoreEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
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

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsyShopID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsyLoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsyStoreName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OAuthToken", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OAuthTokenSecret", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public new static EtsyStoreRelations Relations
		{
			get { return new EtsyStoreRelations(); }
		}

		/// <summary>Gets the hash dictionary with as keys the name of the custom property and as value the name (string) of the value of the enum. </summary>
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

		/// <summary>Gets the hash with per fieldname of a field with a custom property, a dictionary name/value with the custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The EtsyShopID property of the Entity EtsyStore</summary>
		[DataMember]
		public virtual System.Int64 EtsyShopID
		{
			get { return (System.Int64)GetValue((int)EtsyStoreFieldIndex.EtsyShopID, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.EtsyShopID, value); }
		}

		/// <summary> The EtsyLoginName property of the Entity EtsyStore</summary>
		[DataMember]
		public virtual System.String EtsyLoginName
		{
			get { return (System.String)GetValue((int)EtsyStoreFieldIndex.EtsyLoginName, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.EtsyLoginName, value); }
		}

		/// <summary> The EtsyStoreName property of the Entity EtsyStore</summary>
		[DataMember]
		public virtual System.String EtsyStoreName
		{
			get { return (System.String)GetValue((int)EtsyStoreFieldIndex.EtsyStoreName, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.EtsyStoreName, value); }
		}

		/// <summary> The OAuthToken property of the Entity EtsyStore</summary>
		[DataMember]
		public virtual System.String OAuthToken
		{
			get { return (System.String)GetValue((int)EtsyStoreFieldIndex.OAuthToken, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.OAuthToken, value); }
		}

		/// <summary> The OAuthTokenSecret property of the Entity EtsyStore</summary>
		[DataMember]
		public virtual System.String OAuthTokenSecret
		{
			get { return (System.String)GetValue((int)EtsyStoreFieldIndex.OAuthTokenSecret, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.OAuthTokenSecret, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true;}
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EtsyStoreEntity; }
		}

		/// <summary>Get a read only version of the entity</summary>
		public override IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity, reusing already converted objects from the map</summary>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IEtsyStoreEntity) objectMap[this];
			}

			objectMap.Add(this, null);
			return new ReadOnlyEtsyStoreEntity(this, objectMap);
		}

		/// <summary>Get a read only version of the entity</summary>
		public IEtsyStoreEntity AsReadOnlyEtsyStore()
		{
			return (IEtsyStoreEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity, reusing already converted objects from the map</summary>
		public IEtsyStoreEntity AsReadOnlyEtsyStore(IDictionary<object, object> objectMap)
		{
			return (IEtsyStoreEntity) AsReadOnly(objectMap);
		}
	}
}
