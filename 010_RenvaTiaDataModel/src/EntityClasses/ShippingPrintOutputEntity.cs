using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingPrintOutput'.<br/><br/></summary>
	[Serializable]
	public partial class ShippingPrintOutputEntity : CommonEntityBase, IShippingPrintOutputEntity
	{
		private EntityCollection<ShippingPrintOutputRuleEntity> _rules;
		private	static Dictionary<string, string>	_customProperties;
		private	static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ShippingPrintOutputEntity() 
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Protected Constructor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShippingPrintOutputEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_rules = (EntityCollection<ShippingPrintOutputRuleEntity>)info.GetValue("_rules", typeof(EntityCollection<ShippingPrintOutputRuleEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Rules":
					this.Rules.Add((ShippingPrintOutputRuleEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the passed in fieldName as the end of the relation which is on the FK side. Which relations are retrieved depends on the fieldName passed in.</summary>
		/// <param name="fieldName">Name of the field which maps to an entityInstance which is on the FK end of the retrieved relation.</param>
		/// <returns>IRelationCollection with relations. There can be multiple relations in the collection for a single field, e.g. if you want to walk a relation from PK entity to FK entity which is a 1:n relation. In that case there're two relations in the collection, the first pointing to the junction table with the PK side field(s) and the 2nd relation pointing from the junction table to the FK entity with the FK side fields.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Rules":
					toReturn.Add(ShippingPrintOutputEntity.Relations.ShippingPrintOutputRuleEntityUsingShippingPrintOutputID);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has a one-way relation with the passed relatedEntityName. </summary>
		/// <param name="propertyName">name of the property which points to the related entity</param>
		/// <returns>true if it has a one-way relation, otherwise not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName == null)
				return base.CheckOneWayRelations(null);
	
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of this Entity to set the relatedEntity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Rules":
					this.Rules.Add((ShippingPrintOutputRuleEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of this Entity to unset the relatedEntity from.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Rules":
					this.PerformRelatedEntityRemoval(this.Rules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependent related entities. It checks if entity.IsNew is false (it's saved) or it already has Fk fields set. For example, an OrderDetailEntity with FK pointers to an Order and it's own FK pointers set (meaning: it has FK fields set) or it's own field values set (so it's likely to be saved as well)
		/// so the check: FK fields set. If the entity is saved, and its own fields are set, we normally assume the entity was in use and the related entity is
		/// dependent.</summary>
		/// <returns> true if the related entities are depending, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Determines whether this entity has dependent related entities. It checks if entity.IsNew is false (it's saved) or it already has Fk fields set. For example, an OrderDetailEntity with FK pointers to an Order and it's own FK pointers set (meaning: it has FK fields set) or it's own field values set (so it's likely to be saved as well)
		/// so the check: FK fields set. The check is performed so an action undo on entity save (part of save) won't render related entities to go out of sync: i.e.: a save is done of a new OrderDetail with an order, action undo is called, the order is reset to New but the
		/// OrderDetail, saved in the same transaction (because of the save cascade) still points to the old order (with a non-existent, rolled back OrderId). We can only leave 'hanging pointers' if the entity is dependent on the related entity.</summary>
		/// <returns> true if they are depending, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the depending collections this entity instance has. </summary>
		/// <returns>A list with 0 or more IEntityCollection objects, referenced by this entity </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Rules);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_rules", ((_rules != null) && (_rules.Count > 0) && !this.MarkedForDeletion) ? _rules : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ShippingPrintOutputRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ShippingPrintOutputRule' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShippingPrintOutputRuleFields.ShippingPrintOutputID, null, ComparisonOperator.Equal, this.ShippingPrintOutputID));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShippingPrintOutputEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._rules);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._rules = (EntityCollection<ShippingPrintOutputRuleEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._rules != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ShippingPrintOutputRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ShippingPrintOutputRuleEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Rules", _rules);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(nameof(ShippingPrintOutputID), fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(nameof(RowVersion), fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(nameof(ShipmentType), fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(nameof(Name), fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ShippingPrintOutputEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ShippingPrintOutputRelations Relations
		{
			get { return new ShippingPrintOutputRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with custom properties</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the prefetch path with the default sort specifications for the specified TargetType. PrefetchPath2 with this prefetch path is guaranteed to produce sorted projections.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathRules { get { return new PrefetchPathElement2(new EntityCollection<ShippingPrintOutputRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ShippingPrintOutputRuleEntityFactory))), ShippingPrintOutputEntity.Relations.ShippingPrintOutputRuleEntityUsingShippingPrintOutputID, ((int)RenvaTia.Data.Model.EntityType.ShippingPrintOutputEntity), (int)RenvaTia.Data.Model.EntityType.ShippingPrintOutputRuleEntity, 0, null, null, null, null, "Rules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Returns the custom property hashtable of this instance. Is an empty hashtable if no custom properties are available.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ShippingPrintOutputEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for all the fields of this entity type</summary>
		/// <returns>Dictionary with per field name the custom properties of that field</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		///<summary>Returns the custom fields hashtables per fieldname of this instance. Each Hashtable instance contains the Custom Properties for the field with that name.</summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ShippingPrintOutputEntity.FieldsCustomProperties;}}

		/// <summary> The ShippingPrintOutputID property of the Entity ShippingPrintOutput<br/><br/>
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ShippingPrintOutputID
		{
			get { return (System.Int64)GetValue((int)ShippingPrintOutputFieldIndex.ShippingPrintOutputID, true); }
			set	{ SetValue((int)ShippingPrintOutputFieldIndex.ShippingPrintOutputID, value); }
		}

		/// <summary> The RowVersion property of the Entity ShippingPrintOutput<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ShippingPrintOutputFieldIndex.RowVersion, true); }
		}

		/// <summary> The ShipmentType property of the Entity ShippingPrintOutput<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ShipmentType
		{
			get { return (System.Int32)GetValue((int)ShippingPrintOutputFieldIndex.ShipmentType, true); }
			set	{ SetValue((int)ShippingPrintOutputFieldIndex.ShipmentType, value); }
		}

		/// <summary> The Name property of the Entity ShippingPrintOutput<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ShippingPrintOutputFieldIndex.Name, true); }
			set	{ SetValue((int)ShippingPrintOutputFieldIndex.Name, value); }
		}

		/// <summary> Gets / sets related entity of type 'ShippingPrintOutputRuleEntity' which has to be added to the  collection returned by 'Rules'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ShippingPrintOutputRuleEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual EntityCollection<ShippingPrintOutputRuleEntity> Rules
		{
			get { return GetOrCreateEntityCollection<ShippingPrintOutputRuleEntity, ShippingPrintOutputRuleEntityFactory>("ShippingPrintOutput", true, false, ref _rules); }
		}

		/// <summary>Returns the LLBLGen Pro type used for entity inheritance model. If the return value is not None, inherited types will embed additional fields in the containing table.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns whether the entity is an inherited entity. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)RenvaTia.Data.Model.EntityType.ShippingPrintOutputEntity; } }

		#region Custom Entity code

		/// <summary>Gets the rules of this entity. </summary>
		IEnumerable<IShippingPrintOutputRuleEntity> IShippingPrintOutputEntity.Rules => this.Rules;

		/// <summary>Gets a readonly version of this entity</summary>
		public virtual IShippingPrintOutputEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}
		/// <summary>Gets a readonly version of this entity</summary>
		public virtual IShippingPrintOutputEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IShippingPrintOutputEntity) objectMap[this];
			}

			objectMap.Add(this, null);
			return new ReadOnlyShippingPrintOutputEntity(this, objectMap);
		}

		#endregion

		/// <summary>Models a set of constants which represent the member names of all navigation properties in the ShippingPrintOutputEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Rules</summary>
			public static readonly string Rules = "Rules";
		}
	}
}
namespace RenvaTia.Data.Model.FactoryClasses {
	using RenvaTia.Data.Model.EntityClasses;

	/// <summary>General purpose factory to create a new ShippingPrintOutputRuleEntity object.</summary>
	/// <remarks>Creates new entity objects mapped onto 'ShippingPrintOutputRule'</remarks>
	[Serializable]
	public class ShippingPrintOutputRuleEntityFactory : EntityFactoryBase2<ShippingPrintOutputRuleEntity>
	{
		/// <summary>Factory method to create a new ShippingPrintOutputRuleEntity based on the fields object.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ShippingPrintOutputRuleEntity(fields);
		}
	}
}
