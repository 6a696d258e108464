using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChannelAdvisorOrderItem'.<br/><br/></summary>
	[Serializable]
	public partial class ChannelAdvisorOrderItemEntity : OrderItemEntity, IAmazonOrderItem, IChannelAdvisorOrderItemEntity, IOrderItemEntity
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		string IAmazonOrderItem.AmazonOrderItemCode => MarketplaceSalesID;

		double IAmazonOrderItem.Quantity => Quantity;

		/// <summary> Member names of related entities. Used for fetch paths</summary>
		public static class MemberNames
		{
			/// <summary>The Order static member</summary>
			public static readonly string Order = EntityNames.Order;
			/// <summary>The OrderItemAttributes static member</summary>
			public static readonly string OrderItemAttributes = EntityNames.OrderItemAttributes;
		}

		static ChannelAdvisorOrderItemEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ChannelAdvisorOrderItemEntity()
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderItemEntity");
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields  object to set as the Fields property.</param>
		/// <remarks>For framework usage.</remarks>
		public ChannelAdvisorOrderItemEntity(IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderItemEntity");
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ChannelAdvisorOrderItemEntity</param>
		public ChannelAdvisorOrderItemEntity(IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderItemEntity");
		}
		/// <summary> CTor</summary>
		/// <param name="orderItemID">PK value for ChannelAdvisorOrderItem which data should be fetched into this ChannelAdvisorOrderItem object</param>
		public ChannelAdvisorOrderItemEntity(System.Int64 orderItemID)
			: base(orderItemID)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderItemEntity");
		}
		/// <summary> CTor</summary>
		/// <param name="orderItemID">PK value for ChannelAdvisorOrderItem which data should be fetched into this ChannelAdvisorOrderItem object</param>
		/// <param name="validator">The custom validator object for this ChannelAdvisorOrderItemEntity</param>
		public ChannelAdvisorOrderItemEntity(System.Int64 orderItemID, IValidator validator)
			: base(orderItemID, validator)
		{
			InitClassEmpty();
			SetName("ChannelAdvisorOrderItemEntity");
		}
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChannelAdvisorOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
				_customProperties = new Dictionary<string, string>();
				_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
				Dictionary<string, string> fieldHashtable;
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("MarketplaceName", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("MarketplaceStoreName", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("MarketplaceBuyerID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("MarketplaceSalesID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("Classification", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("DistributionCenter", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("IsFBA", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("DistributionCenterID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("DistributionCenterName", fieldHashtable);
		}
		#endregion
		/// <summary> Sets the related entity property to the entity specified. If the propertyname is either Order or OrderItemAttributes, the instance will be set through the proper set routine for
		/// 1:1 relation properties.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}
		/// <summary> Returns the relationCollection for the specified fieldname</summary>
		/// <param name="fieldName">Name of the field of which the type has created the collection</param>
		/// <exception cref="Exception">Will throw an Exception for fields which are of type custom and which don't have a property->entitytype relation. Overide this method in the partial class
		/// of the respective type to create the relation. </exception>
		/// <returns>Relationcollection with relations for fields of custom type. Inheritors can add their own relations using the base RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}
		internal static new RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			toReturn = OrderItemEntity.GetRelationsForFieldOfTypeStatic(fieldName);
			return toReturn;
		}
		/// <summary> Checks whether the property specified is part of a one-way relation. When no property is specified, checks whether the type has any one-way relations.</summary>
		/// <param name="propertyName">Name of the property to check, or null.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary> Sets the specified related entity to the property mapped by the passed in field name. </summary>
		/// <param name="relatedEntity">Related entity to set as an 1:1 or m:1 related entity to 'this' instance. What happens with the related entity after this call is undefined. Usage of the passed in related entity is not recommended.</param>
		/// <param name="fieldName">Name of the field of which the type has created the collection</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}

		/// <summary> Unsets the related entity of the property mapped by the passed in field name. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field of which the type has created the collection</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone partner if the type has one, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}
		/// <summary>Gets all related data objects, based on the specified referenced fields. walks all depB efore the current instance all depending entities.</summary>
		/// <returns>List with all depending entities, empty list if non available</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}
		/// <summary>Gets all related data objects, based on the specified referencing field. walks all objects which will be affected after this instance's save.</summary>
		/// <returns>List with all dependent entities, empty list if non available</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		/// <summary>Gets all related entity collections, based on the specified sub type</summary>
		/// <returns>List with all related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}
		/// <summary>Gets the inheritance filter which filters on the PK Field of the supertype of this entity type, using the value of this subtype. When the filter is applied to the
		/// PK field of the related supertype, only the related supertype instance of this subtype is returned.</summary>
		/// <returns>IPredicateExpression with the filter into the supertype.</returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(EntityNames.ChannelAdvisorOrderItem, false);
		}

		/// <summary>Gets the inheritance filter which filters on the PK Field of the supertype of this entity type, using the value of this subtype. When the filter is applied to the
		/// PK field of the related supertype, only the related supertype instance of this subtype is returned.</summary>
		/// <param name="negate">When set to true, the filter returned will filter for all subtypes of this type excluding this type (so NOT this type)</param>
		/// <returns>IPredicateExpression with the filter into the supertype.</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(EntityNames.ChannelAdvisorOrderItem, negate);
		}
		/// <summary>ISerializable member. Serializes this instance into the passed in serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		/// <summary>Gets a value indicating if this entity is a subtype of the entity represented by the passed in enum value, which represents a value in
		/// the ChannelAdvisorOrderItemType enum.</summary>
		/// <param name="typeOfEntity">Type of the entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf(EntityNames.ChannelAdvisorOrderItem, ((EntityType)typeOfEntity).ToString());
		}

		/// <summary>Returns all IEntityRelation objects which represent the relations for this entity in construct time. </summary>
		/// <returns>An array of IEntityRelation objects.</returns>
		/// <remarks>Used by DAO classes for delete, update, save and fetch actions in save the related entities for this entity instance.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChannelAdvisorOrderItemRelations().GetAllRelations();
		}

		/// <summary>Creates a new entityfactory object inited for this entity type. Used by serialization.</summary>
		/// <returns>A new entity factory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorOrderItemEntityFactory));
		}
		/// <summary>Adds to member entity collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member entity collections queue.</summary>		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Checks whether the object has populated member entity collections.</summary>		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets the related data object, based on the relation with role field name specified</summary>
		/// <returns>List with all depending entities, empty list if non available. Dictionary is emtpy if no related data is available</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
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

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ChannelAdvisorOrderItemRelations Relations
		{
			get { return new ChannelAdvisorOrderItemRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MarketplaceName property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String MarketplaceName
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceName, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceName, value); }
		}

		/// <summary> The MarketplaceStoreName property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String MarketplaceStoreName
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceStoreName, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceStoreName, value); }
		}

		/// <summary> The MarketplaceBuyerID property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String MarketplaceBuyerID
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceBuyerID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceBuyerID, value); }
		}

		/// <summary> The MarketplaceSalesID property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String MarketplaceSalesID
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceSalesID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceSalesID, value); }
		}

		/// <summary> The Classification property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String Classification
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.Classification, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.Classification, value); }
		}

		/// <summary> The DistributionCenter property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String DistributionCenter
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenter, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenter, value); }
		}

		/// <summary> The IsFBA property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.Boolean IsFBA
		{
			get { return (System.Boolean)GetValue((int)ChannelAdvisorOrderItemFieldIndex.IsFBA, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.IsFBA, value); }
		}

		/// <summary> The DistributionCenterID property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.Int64 DistributionCenterID
		{
			get { return (System.Int64)GetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenterID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenterID, value); }
		}

		/// <summary> The DistributionCenterName property of the Entity ChannelAdvisorOrderItem</summary>
		[DataMember]
		public virtual System.String DistributionCenterName
		{
			get { return (System.String)GetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenterName, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.DistributionCenterName, value); }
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
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ChannelAdvisorOrderItemEntity; }
		}
		#endregion

		/// <summary>Returns a read only version of the entity</summary>
		public override IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns a read only version of the entity</summary>
		public override IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IChannelAdvisorOrderItemEntity) objectMap[this];
			}

			objectMap.Add(this, null);

			return new ReadOnlyChannelAdvisorOrderItemEntity(this, objectMap);
		}

		/// <summary>Returns a read only version of the entity</summary>
		public IChannelAdvisorOrderItemEntity AsReadOnlyChannelAdvisorOrderItem()
		{
			return (IChannelAdvisorOrderItemEntity) AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns a read only version of the entity</summary>
		public IChannelAdvisorOrderItemEntity AsReadOnlyChannelAdvisorOrderItem(IDictionary<object, object> objectMap)
		{
			return (IChannelAdvisorOrderItemEntity) AsReadOnly(objectMap);
		}
	}
}
