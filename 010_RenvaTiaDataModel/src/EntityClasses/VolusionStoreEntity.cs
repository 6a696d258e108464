using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VolusionStore'.<br/><br/></summary>
	[global::System.Serializable]
	public class VolusionStoreEntity : StoreEntity, RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity
		, RenvaTia.Data.Model.EntityInterfaces.IStoreEntity
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Statics
		static VolusionStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.VolusionStoreRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.VolusionStoreRelations(); }
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreUrl", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WebUserName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WebPassword", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiPassword", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentMethods", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipmentMethods", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DownloadOrderStatuses", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerTimeZone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerTimeZoneDST", fieldHashtable);
		}
		#endregion
		
 		#region Class Constructors
 
		/// <summary>Initializes a new instance of the <see cref="VolusionStoreEntity"/> class.</summary>
		public VolusionStoreEntity():base()
		{
			InitClassEmpty();
			SetName("VolusionStoreEntity");
		}

		/// <summary>Initializes a new instance of the <see cref="VolusionStoreEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VolusionStoreEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base(fields)
		{
			InitClassEmpty();
			SetName("VolusionStoreEntity");
		}
		
		/// <summary> Initializes a new instance of the <see cref="VolusionStoreEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VolusionStoreEntity</param>
		public VolusionStoreEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base(validator)
		{
			InitClassEmpty();
			SetName("VolusionStoreEntity");
		}

		/// <summary>Initializes a new instance of the <see cref="VolusionStoreEntity"/> class.</summary>
		/// <param name="storeID">PK value for Store which data should be fetched into this Store object</param>
		public VolusionStoreEntity(System.Int64 storeID):base(storeID)
		{
			InitClassEmpty();
			SetName("VolusionStoreEntity");
		}

		/// <summary>Initializes a new instance of the <see cref="VolusionStoreEntity"/> class.</summary>
		/// <param name="storeID">PK value for Store which data should be fetched into this Store object</param>
		/// <param name="validator">The custom validator object for this VolusionStoreEntity</param>
		public VolusionStoreEntity(System.Int64 storeID, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base(storeID, validator)
		{
			InitClassEmpty();
			SetName("VolusionStoreEntity");
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected VolusionStoreEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If cachingBasedOnPath is true, the cache is searched first using the _fieldName as the key.</summary>
		/// <param name="fieldName">the fieldname on which the relation is based in the direction the relation is declared</param>
		/// <returns>null if no relations for that field exists, or the relations object with the relation mapping</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VolusionStoreEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation info specific for the field / relation type specified.</summary>
		/// <param name="_fieldName">Name of the field.</param>
		/// <returns>RelationCollection, or an empty RelationCollection if field has no relation info</returns>
		internal new static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string _fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = StoreEntity.GetRelationsForField(_fieldName);
			return relations;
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
			switch(fieldName)
			{
				default:
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Unsets the related entity of the referenced entity. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field in the entity which contains the referenced entity</param>
		/// <param name="signalRelatedEntityManyToOne">If the entity has a 1:1 relation, and it sync'able, the related entity (m:1) needs to be signaled. Set to true if the change signal should also go to a regular related entity of a 1:1 relation.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a List of all entity instances which are depending on this Entity instance. </summary>
		/// <returns>List with entity instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn; 
		}

		/// <summary> Gets a List of all entity instances which this Entity instance has a dependency on (so which have to be saved first) </summary>
		/// <returns>List with entity instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());

			return toReturn;
		}

		/// <summary>Gets a List of all EntityCollection instances which are stored as member variables in this instance. </summary>
		/// <returns>List with EntityCollection instances</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());

			return toReturn;
		}

		/// <summary>Gets the entity type filter predicate expression.</summary>
		/// <returns>Iff due to the filter settings, only this particular entity will be returned, the returned expression is
        /// similar to 'EntityClass.Fieldname = Value', otherwise a predicate expression which can never evaluate to TRUE is returned
        /// e.g.: '0 = 1'</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("VolusionStoreEntity", false); 
		}

		/// <summary>Gets the entity type filter predicate expression.</summary>
		/// <param name="negate">true to get the entity type filter negated, false otherwise.</param>
		/// <returns>Iff due to the filter settings, no other entity type will be returned, the returned expression is
        /// similar to 'EntityClass.Fieldname != Value', otherwise a predicate expression which always evaluates to true is returned e.g.: '1 = 1'.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("VolusionStoreEntity", negate); 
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


		/// <summary>Checks if this entity object is a subtype of type typeOfEntity</summary>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <returns>true if the object is a sub type of the passed typeOfEntity</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("VolusionStoreEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}


		/// <summary>Returns all added EntityRelation objects.</summary>
		/// <returns>Array with EntityRelation instances</returns>
		/// <remarks>Used by general matching</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.VolusionStoreRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for the entity represented by this class</summary>
		/// <returns>Entity factory object</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VolusionStoreEntityFactory));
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

		/// <summary>
		/// Creates a queue containing the member collections which have to be refetched.
		/// </summary>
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
			global::System.Collections.Generic.Dictionary<string, object> toReturn = base.GetRelatedData();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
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
		public new static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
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

		/// <summary>The StoreUrl property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String StoreUrl
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.StoreUrl, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The WebUserName property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String WebUserName
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.WebUserName, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.WebUserName, value); }
		}

		/// <summary>The WebPassword property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String WebPassword
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.WebPassword, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.WebPassword, value); }
		}

		/// <summary>The ApiPassword property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String ApiPassword
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.ApiPassword, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.ApiPassword, value); }
		}

		/// <summary>The PaymentMethods property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String PaymentMethods
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.PaymentMethods, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.PaymentMethods, value); }
		}

		/// <summary>The ShipmentMethods property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String ShipmentMethods
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.ShipmentMethods, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.ShipmentMethods, value); }
		}

		/// <summary>The DownloadOrderStatuses property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String DownloadOrderStatuses
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.DownloadOrderStatuses, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.DownloadOrderStatuses, value); }
		}

		/// <summary>The ServerTimeZone property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String ServerTimeZone
		{
			get { return (System.String)GetValue((int)VolusionStoreFieldIndex.ServerTimeZone, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.ServerTimeZone, value); }
		}

		/// <summary>The ServerTimeZoneDST property of the Entity VolusionStore</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Boolean ServerTimeZoneDST
		{
			get { return (System.Boolean)GetValue((int)VolusionStoreFieldIndex.ServerTimeZoneDST, true); }
			set	{ SetValue((int)VolusionStoreFieldIndex.ServerTimeZoneDST, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true;}
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.VolusionStoreEntity; }
		}

		/// <summary>Gets a read only version of the entity</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of the entity, reusing entities already placed in the object map</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IStoreEntity AsReadOnly(global::System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyVolusionStoreEntity(this, objectMap);
		}

		/// <summary>Gets a read only version of the entity as its own type</summary>
		public RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity AsReadOnlyVolusionStore()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity)AsReadOnly(new global::System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of the entity as its own type, reusing entities already placed in the object map</summary>
		public RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity AsReadOnlyVolusionStore(global::System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IVolusionStoreEntity)AsReadOnly(objectMap);
		}

		/// <summary>Names of the members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
		}
	}
}
