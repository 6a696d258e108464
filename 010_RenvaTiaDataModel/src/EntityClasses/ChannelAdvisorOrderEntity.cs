using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChannelAdvisorOrder'.
	/// </summary>
	[Serializable]
	public partial class ChannelAdvisorOrderEntity : OrderEntity, RenvaTia.Stores.Platforms.Amazon.IAmazonOrderEntity, RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderEntity
	{
		string RenvaTia.Stores.Platforms.Amazon.IAmazonOrderEntity.AmazonOrderID => CustomOrderIdentifier;

		bool RenvaTia.Stores.Platforms.Amazon.IAmazonOrderEntity.IsPrime => IsPrime == 1;
		
		public IEnumerable<RenvaTia.Stores.Platforms.Amazon.IAmazonOrderItem> AmazonOrderItems => OrderItems.Select(x => x as RenvaTia.Stores.Platforms.Amazon.IAmazonOrderItem);

		public bool IsSameDay()
		{
			return false; 
		}

		private RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity> _channelAdvisorOrderSearch;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static ChannelAdvisorOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ChannelAdvisorOrderEntity():base()
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChannelAdvisorOrderEntity(IEntityFields2 fields):base(fields)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ChannelAdvisorOrderEntity</param>
		public ChannelAdvisorOrderEntity(IValidator validator):base(validator)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="orderID">PK value for ChannelAdvisorOrder which data should be fetched into this ChannelAdvisorOrder object</param>
		public ChannelAdvisorOrderEntity(System.Int64 orderID):base(orderID)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="orderID">PK value for ChannelAdvisorOrder which data should be fetched into this ChannelAdvisorOrder object</param>
		/// <param name="validator">The custom validator object for this ChannelAdvisorOrderEntity</param>
		public ChannelAdvisorOrderEntity(System.Int64 orderID, IValidator validator):base(orderID, validator)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderEntity");
		}
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChannelAdvisorOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._channelAdvisorOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity>)info.GetValue("_channelAdvisorOrderSearch", typeof(RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity>));
				
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ChannelAdvisorOrderSearch":
					this.ChannelAdvisorOrderSearch.Add((ChannelAdvisorOrderSearchEntity)entity);
					break;
				default:
					base.SetRelatedEntityProperty(propertyName, entity);
					break;
			}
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
			switch(fieldName)
			{
				case "ChannelAdvisorOrderSearch":
					toReturn.Add(Relations.ChannelAdvisorOrderSearchEntityUsingOrderID);
					break;
				default:
					toReturn = OrderEntity.GetRelationsForField(fieldName);
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks whether the related entity specified by propertyName is reachable only through one-way relations.</summary>
		/// <param name="propertyName">Name of the property which is checked.</param>
		/// <returns>true if the related entity is on the other side of a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ChannelAdvisorOrderSearch":
					this.ChannelAdvisorOrderSearch.Add((ChannelAdvisorOrderSearchEntity)relatedEntity);
					break;
				default:
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ChannelAdvisorOrderSearch":
					this.PerformRelatedEntityRemoval(this.ChannelAdvisorOrderSearch, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ChannelAdvisorOrderSearch);
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}
 		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public static new IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ChannelAdvisorOrderEntity", false);
		}
 
		/// <summary>Gets a predicateexpression which filters on this entity, optionally negates the filter</summary>
		/// <returns></returns>
		public static new IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("ChannelAdvisorOrderEntity", negate);
		}
 	
		/// <summary>Serializes this entity using the .NET Binary Serialization mechanism.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_channelAdvisorOrderSearch", ((this._channelAdvisorOrderSearch!=null) && (this._channelAdvisorOrderSearch.Count>0) && !this.MarkedForDeletion)?this._channelAdvisorOrderSearch:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if the passed in enum value represents a subtype of this entity. Needed for framework</summary>
		/// <remarks>Needed for Fetch logic.</remarks>
		/// <param name="typeOfEntity">value in enum entitytype which represents the type of the entity</param>
		/// <returns>True if passed in enum value is a subtype, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("ChannelAdvisorOrderEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets a list of all relations. This method is necessary to fullfill the inheritance structure requirements</summary>
		/// <returns>List of IEntityRelation elements</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChannelAdvisorOrderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ChannelAdvisorOrderSearch' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChannelAdvisorOrderSearch()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChannelAdvisorOrderSearchFields.OrderID, null, ComparisonOperator.Equal, this.OrderID));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorOrderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._channelAdvisorOrderSearch);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._channelAdvisorOrderSearch = (RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._channelAdvisorOrderSearch != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorOrderSearchEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = base.GetRelatedData();
			toReturn.Add("ChannelAdvisorOrderSearch", _channelAdvisorOrderSearch);
			return toReturn;
		}

		/// <summary>initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomOrderIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResellerID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineShippingStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineCheckoutStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlinePaymentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlagStyle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlagDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlagType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarketplaceNames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPrime", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static new ChannelAdvisorOrderRelations Relations
		{
			get	{ return new ChannelAdvisorOrderRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets a prefetch path element, which can be used to eagerly fetch the entity collection 'ChannelAdvisorOrderSearch', and as well retains the paths specified in subPath. This method is useful when you want to create very complex prefetch paths. If subPath isn't specified, normal prefetch behavior is assumed based on how the entity collection object is configured / passed to the query (using the prefetch overload with the path parameter).
        /// </summary>
        /// <returns>Prefetch path element.</returns>
        /// <remarks>See remarks for PrefetchPath class to see which related entity collections will be fetched with subPath specified.</remarks>
        public static IPrefetchPathElement2 PrefetchPathChannelAdvisorOrderSearch
		{
			get
			{
				return new PrefetchPathElement2(new RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorOrderSearchEntityFactory))), (IEntityRelation)GetRelationsForField("ChannelAdvisorOrderSearch")[0], (int)RenvaTia.Data.Model.EntityType.ChannelAdvisorOrderEntity, (int)RenvaTia.Data.Model.EntityType.ChannelAdvisorOrderSearchEntity, 0, null, null, null, null, "ChannelAdvisorOrderSearch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns the custom properties hashtable for the current entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChannelAdvisorOrderEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable which stores the hashtables per fieldname for all fields of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string >>FieldsCustomPropertiesOfType
		{
			get { return ChannelAdvisorOrderEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.CustomOrderIdentifier field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String CustomOrderIdentifier
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderFieldIndex.CustomOrderIdentifier, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.CustomOrderIdentifier, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.ResellerID field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String ResellerID
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderFieldIndex.ResellerID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.ResellerID, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.OnlineShippingStatus field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 OnlineShippingStatus
		{
			get { return (System.Int32)GetValue((int)ChannelAdvisorOrderFieldIndex.OnlineShippingStatus, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.OnlineShippingStatus, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.OnlineCheckoutStatus field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 OnlineCheckoutStatus
		{
			get { return (System.Int32)GetValue((int)ChannelAdvisorOrderFieldIndex.OnlineCheckoutStatus, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.OnlineCheckoutStatus, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.OnlinePaymentStatus field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 OnlinePaymentStatus
		{
			get { return (System.Int32)GetValue((int)ChannelAdvisorOrderFieldIndex.OnlinePaymentStatus, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.OnlinePaymentStatus, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.FlagStyle field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String FlagStyle
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderFieldIndex.FlagStyle, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.FlagStyle, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.FlagDescription field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String FlagDescription
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderFieldIndex.FlagDescription, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.FlagDescription, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.FlagType field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 FlagType
		{
			get { return (System.Int32)GetValue((int)ChannelAdvisorOrderFieldIndex.FlagType, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.FlagType, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.MarketplaceNames field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String MarketplaceNames
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderFieldIndex.MarketplaceNames, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.MarketplaceNames, value); }
		}

		/// <summary>Gets / sets value of the ChannelAdvisorOrder.IsPrime field.</summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 IsPrime
		{
			get { return (System.Int32)GetValue((int)ChannelAdvisorOrderFieldIndex.IsPrime, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>Gets / sets related entity of type 'ChannelAdvisorOrderSearchEntity' which has a to-many relation to this entity.
		/// <br/><br/>
		/// This method will create a new entity collection for the property if it already
        /// doesn't exists (i.e. null or empty). When the collection is not empty, it returns
        /// the already existing collection!
		/// <br/><br/>
		/// When the entity collection for this property is empty and this entity is currently being removed
        /// (meaning: MarkedForDeletion is set to true), then it will return null so the serializers don't
		/// attempt to serialize empty collections.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[TypeContainedAttribute(typeof(ChannelAdvisorOrderSearchEntity))]
		public virtual RenvaTia.Data.Model.HelperClasses.EntityCollection<ChannelAdvisorOrderSearchEntity> ChannelAdvisorOrderSearch
		{
			get { return GetOrCreateEntityCollection<ChannelAdvisorOrderSearchEntity, RenvaTia.Data.Model.FactoryClasses.ChannelAdvisorOrderSearchEntityFactory>("ChannelAdvisorOrder", true, false, ref _channelAdvisorOrderSearch);}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.TargetPerEntityHierarchy;}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		/// <value>true</value>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		protected override bool LLBLGenProIsSubType
		{
			get {return true;}
		}

		/// <summary>Gets the type of the entity, which will be also stored in the TypeDiscriminator field, if the entity is in a type hierarchy with AdditionalType as inheritance type.</summary>
		/// <value>Type of the entity.</value>
		[Browsable(false), XmlIgnore]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)RenvaTia.Data.Model.EntityType.ChannelAdvisorOrderEntity; }
		}

		#endregion

		/// <summary>Gets the related ChannelAdvisorOrderSearch entities as read only interfaces.</summary>
		IEnumerable<IChannelAdvisorOrderSearchEntity> IChannelAdvisorOrderEntity.ChannelAdvisorOrderSearch
		{
			get { return ChannelAdvisorOrderSearch; }
		}

		/// <summary>Gets a read only version of this entity.</summary>
		public override IOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of this entity, reusing entities already in the object map.</summary>
		public override IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IChannelAdvisorOrderEntity) objectMap[this];
			}

			objectMap.Add(this, null);

			return new ReadOnlyChannelAdvisorOrderEntity(this, objectMap);
		}

		/// <summary>Gets a read only version of this entity.</summary>
		public IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder()
		{
			return (IChannelAdvisorOrderEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of this entity, reusing entities already in the object map.</summary>
		public IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder(IDictionary<object, object> objectMap)
		{
			return (IChannelAdvisorOrderEntity) AsReadOnly(objectMap);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Container class with all the public member names of this entity. Can be used to get static information about members from this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Customer.</summary>
			public static readonly string Customer = "Customer";
			/// <summary>Member name Store.</summary>
			public static readonly string Store = "Store";
			/// <summary>Member name ChannelAdvisorOrderSearch.</summary>
			public static readonly string ChannelAdvisorOrderSearch = "ChannelAdvisorOrderSearch";
			/// <summary>Member name Notes.</summary>
			public static readonly string Notes = "Notes";
			/// <summary>Member name OrderCharges.</summary>
			public static readonly string OrderCharges = "OrderCharges";
			/// <summary>Member name OrderItems.</summary>
			public static readonly string OrderItems = "OrderItems";
			/// <summary>Member name OrderPaymentDetails.</summary>
			public static readonly string OrderPaymentDetails = "OrderPaymentDetails";
			/// <summary>Member name OrderSearch.</summary>
			public static readonly string OrderSearch = "OrderSearch";
			/// <summary>Member name Shipments.</summary>
			public static readonly string Shipments = "Shipments";
			/// <summary>Member name ValidatedAddress.</summary>
			public static readonly string ValidatedAddress = "ValidatedAddress";
			/// <summary>Member name ShipmentCollectionViaValidatedAddress.</summary>
			public static readonly string ShipmentCollectionViaValidatedAddress = "ShipmentCollectionViaValidatedAddress";
		}
	}
}
