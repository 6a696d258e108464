using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ShopSiteStore'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ShopSiteStoreEntity : StoreEntity 	, RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity, RenvaTia.Data.Model.EntityInterfaces.IStoreEntity
	{ 
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static ShopSiteStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
/// <summary> Initializes a new instance of the <see cref="ShopSiteStoreEntity"/> class.</summary>
		public ShopSiteStoreEntity() : base()
		{
			OnInitializedInternal();
			SetName("ShopSiteStoreEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="ShopSiteStoreEntity"/> class.</summary>
		/// <param name="fields">Fields object to set the fields of this entity to</param>
		public ShopSiteStoreEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base(fields)
		{
			OnInitializedInternal();
			SetName("ShopSiteStoreEntity");
		}
		
		/// <summary> Initializes a new instance of the <see cref="ShopSiteStoreEntity"/> class</summary>
		/// <param name="validator">The validator object for this ShopSiteStoreEntity</param>
		public ShopSiteStoreEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base(validator)
		{
			OnInitializedInternal();
			SetName("ShopSiteStoreEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="ShopSiteStoreEntity"/> class</summary>
		/// <param name="storeID">PK value for ShopSiteStore which data should be fetched into this entity instance.</param>
		public ShopSiteStoreEntity(System.Int64 storeID) : base(storeID)
		{
			OnInitializedInternal();
			SetName("ShopSiteStoreEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="ShopSiteStoreEntity"/> class</summary>
		/// <param name="storeID">PK value for ShopSiteStore which data should be fetched into this entity instance.</param>
		/// <param name="validator">The custom validator object for this ShopSiteStoreEntity</param>
		public ShopSiteStoreEntity(System.Int64 storeID, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base(storeID, validator)
		{
			OnInitializedInternal();
			SetName("ShopSiteStoreEntity");
		}

		/// <summary>Protected constructor, for (de)serialization purposes.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ShopSiteStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>No new relations are set in the RelatedEntityProperty, no recursive SetRelatedEntityProperty() calls are made on entity.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to add to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations to use for the fieldname specified. Gets the relation which represents the related entity as a many-to-one, so via a foreign key field in this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>The RelationCollection to use.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ShopSiteStoreEntity.GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Gets the relations to use for the fieldname specified. Gets the relation which represents the related entity as a many-to-one, so via a foreign key field in this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>The RelationCollection to use.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			toReturn = StoreEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			return toReturn;
		}
		
		/// <summary>Indicates whether the specified member should be checked for one way relations in the CheckOneWayRelations() method which is executed when an entity is saved.</summary>
		/// <param name="propertyName">Name of the related property.</param>
		/// <returns>True if the member's related entity has to be checked for one-way relations, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the property.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to remove.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Whether to signal this entity to collections referenced through a m:1 relation (default), or to be more efficient: only the directly referenced collection.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}
		
		/// <summary>Gets all related data objects or EntityCollections, referenced by this entity which depend on this entity, meaning they have FKs pointing to the PK of this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets all related data objects or EntityCollections, referenced by this entity which this entity depends on, meaning this entity has FKs pointing these entities PKs.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		
		/// <summary>Gets all related EntityCollections, referenced by this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}
		
		/// <summary>Returns a new PredicateExpressionthat filters on type. The current type is excluded from the filter.</summary>
		/// <returns>A new PredicateExpressionthat filters on type</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopSiteStoreEntity", false);
		}
		
		/// <summary>Returns a new PredicateExpressionthat filters on type.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false)</param>
		/// <returns>A new PredicateExpressionthat filters on type</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ShopSiteStoreEntity", negate);
		}
		
		# region GetObjectData
		
		/// <summary>Used by the <see cref="SerializationInfo"/> contstructor, to serialize the contents within this instance.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			switch(SerializationHelper.Optimization)
			{
				case SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast:
					default:
			base.GetObjectData(info, context);
					break;
			}
		}
		#endregion
		
		# region LLBLGenProEntityTypeMethods

		/// <summary>Determines whether this entity is a subtype of the entity represented by the passed in enum value.</summary>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("StoreEntity", ((EntityType)typeOfEntity).ToString());
		}
		#endregion

		/// <summary>Gets all relations of the ShopSiteStoreEntity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.ShopSiteStoreRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.ShopSiteStoreEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}
		
		#region Included code
		public static class MemberNames
		{
			public static readonly string OrderSearch = "OrderSearch";
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequireSSL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DownloadPageSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestTimeout", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopSiteAuthentication", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OauthClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OauthSecretKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Identifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OauthAuthorizationCode", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void OnInitializedInternal()
		{
			InitClassMembers();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static RenvaTia.Data.Model.RelationClasses.ShopSiteStoreRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.ShopSiteStoreRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Username property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String Username
		{
			get { return (System.String)GetValue(40, true); }
			set	{ SetValue(40, value); }
		}

		/// <summary> The Password property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String Password
		{
			get { return (System.String)GetValue(41, true); }
			set	{ SetValue(41, value); }
		}

		/// <summary> The ApiUrl property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String ApiUrl
		{
			get { return (System.String)GetValue(42, true); }
			set	{ SetValue(42, value); }
		}

		/// <summary> The RequireSSL property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.Boolean RequireSSL
		{
			get { return (System.Boolean)GetValue(43, true); }
			set	{ SetValue(43, value); }
		}

		/// <summary> The DownloadPageSize property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.Int32 DownloadPageSize
		{
			get { return (System.Int32)GetValue(44, true); }
			set	{ SetValue(44, value); }
		}

		/// <summary> The RequestTimeout property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.Int32 RequestTimeout
		{
			get { return (System.Int32)GetValue(45, true); }
			set	{ SetValue(45, value); }
		}

		/// <summary> The ShopSiteAuthentication property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual Selteza.Shared.Enums.ShopSiteAuthenticationType ShopSiteAuthentication
		{
			get { return (Selteza.Shared.Enums.ShopSiteAuthenticationType)GetValue(46, true); }
			set	{ SetValue(46, value); }
		}

		/// <summary> The OauthClientID property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String OauthClientID
		{
			get { return (System.String)GetValue(47, true); }
			set	{ SetValue(47, value); }
		}

		/// <summary> The OauthSecretKey property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String OauthSecretKey
		{
			get { return (System.String)GetValue(48, true); }
			set	{ SetValue(48, value); }
		}

		/// <summary> The Identifier property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String Identifier
		{
			get { return (System.String)GetValue(49, true); }
			set	{ SetValue(49, value); }
		}

		/// <summary> The OauthAuthorizationCode property of the Entity ShopSiteStore</summary>
		[DataMember]
		public virtual System.String OauthAuthorizationCode
		{
			get { return (System.String)GetValue(50, true); }
			set	{ SetValue(50, value); }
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

		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ShopSiteStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)ShopSiteStoreFieldIndex.StoreID, true); } set { SetValue((int)ShopSiteStoreFieldIndex.StoreID, value); }
		}
		#endregion

		/// <summary>Get a read only version of the entity</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity) objectMap[this];
			}

			objectMap.Add(this, null);

			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShopSiteStoreEntity(this, objectMap);
		}

		/// <summary>Get a read only version of the entity</summary>
		public RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity AsReadOnlyShopSiteStore()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Get a read only version of the entity</summary>
		public RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity AsReadOnlyShopSiteStore(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IShopSiteStoreEntity) AsReadOnly(objectMap);
		}
	}
}
