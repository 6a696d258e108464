using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InfopiaOrderItem'.<br/><br/></summary>
	[Serializable]
	public partial class InfopiaOrderItemEntity : OrderItemEntity, RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static InfopiaOrderItemEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InfopiaOrderItemEntity()
		{
			InitClassEmpty();
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InfopiaOrderItemEntity(IEntityFields2 fields)
			: base(fields)
		{
			InitClassEmpty();
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InfopiaOrderItemEntity</param>
		public InfopiaOrderItemEntity(IValidator validator)
			: base(validator)
		{
			InitClassEmpty();
		}

		/// <summary> CTor</summary>
		/// <param name="orderItemID">PK value for InfopiaOrderItem which data should be fetched into this InfopiaOrderItem object</param>
		public InfopiaOrderItemEntity(System.Int64 orderItemID)
			: base(orderItemID)
		{
			InitClassEmpty();
		}

		/// <summary> CTor</summary>
		/// <param name="orderItemID">PK value for InfopiaOrderItem which data should be fetched into this InfopiaOrderItem object</param>
		/// <param name="validator">The custom validator object for this InfopiaOrderItemEntity</param>
		public InfopiaOrderItemEntity(System.Int64 orderItemID, IValidator validator)
			: base(orderItemID, validator)
		{
			InitClassEmpty();
		}
		
		/// <summary> CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable( EditorBrowsableState.Never)]
		protected InfopiaOrderItemEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be assigned to the related entity property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary> Gets a list of all relations for the specified type. This method is called when this entity is instantiated and relations of all types are requested.</summary>
		/// <param name="fieldName">Name of the type of relation to get.</param>
		/// <returns>All IEntityRelation objects for this entity for the field with name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a list of all relations for the specified type. This method is called when this entity is instantiated and relations of all types are requested.
		/// This method is here only for those entities which have only a single possible relation. In that case this method will be called instead of the non-static version.</summary>
		/// <param name="fieldName">Name of the type of relation to get.</param>
		/// <returns>All IEntityRelation objects for this entity for the field with name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			toReturn = OrderItemEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>CheckOneWayRelations specific to this entity type, if required.</summary> 
		/// <param name="propertyName">If set, the property checked is the one named with this string. If null, all (N:1) relation properties are checked.</param> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if (propertyName == null)
			{
				return (false) || base.CheckOneWayRelations(null);
			}

			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the related data to.</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the related data from.</param>
		/// <param name="fieldName">Unused, yet inherited method</param>
		/// <param name="signalRelatedEntityManyToOne">bool indicating if this entity will signal its parent for delete operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets the related entities which are referenced through a particular relation.</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());
			return toReturn;
		}
		
		/// <summary>Gets the related entities which reference this entity through a particular relation.</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}

		/// <summary>Gets the related entity collections which are referenced through a particular relation.</summary>
		/// <returns>List of related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		/// <summary> Returns the filter for the requested entity type if any, otherwise it returns Null.</summary>
		/// <returns></returns>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("InfopiaOrderItemEntity", false);
		}

		/// <summary> Returns the filter for the requested entity type if any, otherwise it returns Null.</summary>
		/// <param name="negate">Flag to negate the filter if any, i.e. if true creates a NOT(...) expression tree for the requested filter</param>
		/// <returns></returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("InfopiaOrderItemEntity", negate);
		}

		/// <summary>Serializes the data of this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value.</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.InfopiaOrderItemRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.InfopiaOrderItemEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will be according to the fields which were fetched for this instance, so it is possible that properties which are specificly for this entity are
		/// not included.<br/><br/>
		/// Normally, all fields are fetched unless set specifically not to
		/// </remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks>Normally, all fields are fetched unless set specifically not to
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The data returned will be according to the fields which were fetched for this instance, so it is possible that properties which are specificly for this entity are not included.<br/><br/>
		/// Normally, all fields are fetched unless set specifically not to
		/// </remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>Normally, all fields are fetched unless set specifically not to
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		

		/// <summary> Represents the navigator which is mapped onto the 'InfopiaOrderItem' relation.</summary>
		public static RenvaTia.Data.Model.RelationClasses.InfopiaOrderItemRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.InfopiaOrderItemRelations(); }
		}
		

		/// <summary> The Marketplace property of the Entity InfopiaOrderItem<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String Marketplace
		{
			get { return (System.String)GetValue((int)InfopiaOrderItemFieldIndex.Marketplace, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.Marketplace, value); }
		}

		/// <summary> The MarketplaceItemID property of the Entity InfopiaOrderItem<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String MarketplaceItemID
		{
			get { return (System.String)GetValue((int)InfopiaOrderItemFieldIndex.MarketplaceItemID, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.MarketplaceItemID, value); }
		}

		/// <summary> The BuyerID property of the Entity InfopiaOrderItem<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String BuyerID
		{
			get { return (System.String)GetValue((int)InfopiaOrderItemFieldIndex.BuyerID, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.BuyerID, value); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.TargetPerEntity; } }

		/// <summary>Returns true if this entity is a subType of another entity, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return true; } }

		/// <summary> Returns the value of the entity type of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{	
			get
			{
				return 95;
			}
		}
		
		#region Custom Entity code

		/// <summary>
		/// Creates a clone of this instance wrapped in a Readonly wrapper.
		/// </summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>
		/// Creates a clone of this instance wrapped in a Readonly wrapper. If current instance is already a Readonly instance 
		/// it will return itself.
		/// </summary>
		/// <param name="objectMap">Dictionary that contains a map between original/readonly instances</param>
		/// <returns>A Readonly wrapper around a clone of this instance.</returns>
		/// <remarks>The objectMap dictionary is used on the clone process to ensure we don't
		/// end up with duplicate clones of the same object in the case of circular references</remarks>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity)objectMap[this];
			}
		
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyInfopiaOrderItemEntity(this, objectMap);
		}

		/// <summary>
		/// Creates a clone of this instance wrapped in a Readonly wrapper. If current instance is already a Readonly instance 
		/// it will return itself.
		/// </summary>
		/// <returns>A Readonly wrapper around a clone of this instance.</returns>
		/// <remarks>The objectMap dictionary is used on the clone process to ensure we don't
		/// end up with duplicate clones of the same object in the case of circular references</remarks>
		public RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity AsReadOnlyInfopiaOrderItem()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity)AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>
		/// Creates a clone of this instance wrapped in a Readonly wrapper. If current instance is already a Readonly instance 
		/// it will return itself.
		/// </summary>
		/// <param name="objectMap">Dictionary that contains a map between original/readonly instances</param>
		/// <returns>A Readonly wrapper around a clone of this instance.</returns>
		/// <remarks>The objectMap dictionary is used on the clone process to ensure we don't
		/// end up with duplicate clones of the same object in the case of circular references</remarks>
		public RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity AsReadOnlyInfopiaOrderItem(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.IInfopiaOrderItemEntity)AsReadOnly(objectMap);
		}
		#endregion
		
		#region Included code

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();

			SetName("");
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary> Sets the entity up to use the custom hashtables for it's particular class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Marketplace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarketplaceItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BuyerID", fieldHashtable);
		}
		
		#endregion
		
			/// <summary> Models the members available in the Relations for this entity type. Required definition which enables refactoring and strongly typed filtering.</summary>
			public static class MemberNames
			{
				/// <summary> Member name Order </summary>
				public static readonly string Order = "";
				/// <summary> Member name OrderItemAttributes </summary>
				public static readonly string OrderItemAttributes = "";
			}
		}

}
