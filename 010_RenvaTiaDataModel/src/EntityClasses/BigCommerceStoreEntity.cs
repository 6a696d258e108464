///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Enums;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;


namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary> Entity class which represents the entity 'BigCommerceStore'.<br/><br/></summary>
	[Serializable]
	public class BigCommerceStoreEntity : StoreEntity, IBigCommerceStoreEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BigCommerceStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BigCommerceStoreEntity() : base()
		{
			InitClassEmpty();
			SetName("BigCommerceStoreEntity");
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BigCommerceStoreEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassEmpty();
			SetName("BigCommerceStoreEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BigCommerceStoreEntity</param>
		public BigCommerceStoreEntity(IValidator validator) : base(validator)
		{
			InitClassEmpty();
			SetName("BigCommerceStoreEntity");
		}
		
		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for BigCommerceStore which data should be fetched into this BigCommerceStore object</param>
		public BigCommerceStoreEntity(System.Int64 storeID) : base(storeID)
		{
			InitClassEmpty();
			SetName("BigCommerceStoreEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for BigCommerceStore which data should be fetched into this BigCommerceStore object</param>
		/// <param name="validator">The custom validator object for this BigCommerceStoreEntity</param>
		public BigCommerceStoreEntity(System.Int64 storeID, IValidator validator) : base(storeID, validator)
		{
			InitClassEmpty();
			SetName("BigCommerceStoreEntity");
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		///  <param name="info"></param>
		///  <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BigCommerceStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(DeserializationHelper.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all properties to which the entity specified is related to are set, otherwise just the related property is set if found.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			toReturn = StoreEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to apply to an entity fetch query.</returns>
		public new static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("BigCommerceStoreEntity", false);
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false).</param>
		/// <returns>A predicate expression to apply to an entity fetch query.</returns>
		public new static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("BigCommerceStoreEntity", negate);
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
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("", ((EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BigCommerceStoreRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BigCommerceStoreEntityFactory));
		}

		/// <summary>Registers the generated entity collections in the collections queue</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue the generated entity collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member collections, needed for refetching.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member collections in the queue specified
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the data of the related entities. Used for refetchig.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Sets up the custom property hashtables.</summary>
		private static	void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("DownloadModifiedNumberOfDaysBack", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("BigCommerceAuthentication", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("OauthToken", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Identifier", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ApiUrl", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ApiUserName", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ApiToken", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("StatusCodes", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("WeightUnitOfMeasure", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("OauthClientId", new Dictionary<string, string>());
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
		
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public new static BigCommerceStoreRelations Relations
		{
			get	{ return new BigCommerceStoreRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ApiUrl property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String ApiUrl
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.ApiUrl, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.ApiUrl, value); }
		}

		/// <summary> The ApiUserName property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String ApiUserName
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.ApiUserName, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.ApiUserName, value); }
		}

		/// <summary> The ApiToken property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String ApiToken
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.ApiToken, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.ApiToken, value); }
		}

		/// <summary> The StatusCodes property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String StatusCodes
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.StatusCodes, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary> The WeightUnitOfMeasure property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.Int32 WeightUnitOfMeasure
		{
			get { return (System.Int32)GetValue((int)BigCommerceStoreFieldIndex.WeightUnitOfMeasure, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.WeightUnitOfMeasure, value); }
		}

		/// <summary> The DownloadModifiedNumberOfDaysBack property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.Int32 DownloadModifiedNumberOfDaysBack
		{
			get { return (System.Int32)GetValue((int)BigCommerceStoreFieldIndex.DownloadModifiedNumberOfDaysBack, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.DownloadModifiedNumberOfDaysBack, value); }
		}

		/// <summary> The BigCommerceAuthentication property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual BigCommerceAuthenticationType BigCommerceAuthentication
		{
			get { return (BigCommerceAuthenticationType)GetValue((int)BigCommerceStoreFieldIndex.BigCommerceAuthentication, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.BigCommerceAuthentication, value); }
		}

		/// <summary> The OauthClientId property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String OauthClientId
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.OauthClientId, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.OauthClientId, value); }
		}

		/// <summary> The OauthToken property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String OauthToken
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.OauthToken, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.OauthToken, value); }
		}

		/// <summary> The Identifier property of the Entity BigCommerceStore</summary>
		[DataMember]
		public virtual System.String Identifier
		{
			get { return (System.String)GetValue((int)BigCommerceStoreFieldIndex.Identifier, true); }
			set	{ SetValue((int)BigCommerceStoreFieldIndex.Identifier, value); }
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
			get { return (int)EntityType.BigCommerceStoreEntity; }
		}
		#endregion

		/// <summary>Gets a read only version of this entity</summary>
		public override IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of this entity, reusing instances already in the object map</summary>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IBigCommerceStoreEntity) objectMap[this];
			}

			objectMap.Add(this, null);
			return new ReadOnlyBigCommerceStoreEntity(this, objectMap);
		}

		/// <summary>Gets a read only version of this entity typed as IBigCommerceStoreEntity</summary>
		public IBigCommerceStoreEntity AsReadOnlyBigCommerceStore()
		{
			return (IBigCommerceStoreEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of this entity typed as IBigCommerceStoreEntity, reusing instances already in the object map</summary>
		public IBigCommerceStoreEntity AsReadOnlyBigCommerceStore(IDictionary<object, object> objectMap)
		{
			return (IBigCommerceStoreEntity) AsReadOnly(objectMap);
		}
		
		#region Included Code
		#endregion
	}
}
