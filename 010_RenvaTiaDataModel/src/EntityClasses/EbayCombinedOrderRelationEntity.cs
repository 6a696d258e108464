/*
 * Represents one EbayCombinedOrderRelation row in an LLBLGen Pro adapter model. It links OrderID,
 * EbayOrderID and StoreID and carries references to an EbayOrderEntity and an EbayStoreEntity.
 * Constructors other than the deserialization one run InitClassEmpty first; the key constructors
 * then set EbayCombinedOrderRelationID. Column values live in the field set and are reached by
 * index. AsReadOnly wraps the entity as an interface view, sharing a map across related entities.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayCombinedOrderRelation'.</summary>
	[Serializable]
	public partial class EbayCombinedOrderRelationEntity : CommonEntityBase, EntityInterfaces.IEbayCombinedOrderRelationEntity
	{
		/// <summary>
		/// The first three constructors differ only in whether a validator or a field set is passed
		/// on; the missing one is null.
		/// </summary>
		public EbayCombinedOrderRelationEntity() : base("EbayCombinedOrderRelationEntity") { InitClassEmpty(null, null); }
		public EbayCombinedOrderRelationEntity(IEntityFields2 fields) : base("EbayCombinedOrderRelationEntity") { InitClassEmpty(null, fields); }
		public EbayCombinedOrderRelationEntity(IValidator validator) : base("EbayCombinedOrderRelationEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 10, initialization runs, then the setter stores 10
		/// as the key.
		/// </summary>
		public EbayCombinedOrderRelationEntity(long ebayCombinedOrderRelationID) : this(ebayCombinedOrderRelationID, null) { }
		public EbayCombinedOrderRelationEntity(long ebayCombinedOrderRelationID, IValidator validator) : base("EbayCombinedOrderRelationEntity") { InitClassEmpty(validator, null); this.EbayCombinedOrderRelationID = ebayCombinedOrderRelationID; }

		/// <summary>Deserialization constructor.</summary>
		protected EbayCombinedOrderRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// OnInitializing fires before fields exist. Fields come from the argument or CreateFields.
		/// Validator and dependency injection follow, and the two completion hooks fire last.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.EbayCombinedOrderRelationRelations Relations
		{
			// Builds a new relations object on each access.
			get { return new RelationClasses.EbayCombinedOrderRelationRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Returns the list from a freshly built relations object.
			return new RelationClasses.EbayCombinedOrderRelationRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Resolved through EntityFactoryCache2 by the factory's type.
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayCombinedOrderRelationEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Along with LLBLGenProIsSubType, declares no inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The EntityType enum member as its int value.
			get { return (int)EntityType.EbayCombinedOrderRelationEntity; }
		}

		/// <summary>The EbayCombinedOrderRelationID property of the entity EbayCombinedOrderRelation.</summary>
		public virtual long EbayCombinedOrderRelationID
		{
			// Unboxes the key as long; another boxed numeric type would throw
			// InvalidCastException.
			get { return (long)GetValue((int)EbayCombinedOrderRelationFieldIndex.EbayCombinedOrderRelationID, true); } set { SetValue((int)EbayCombinedOrderRelationFieldIndex.EbayCombinedOrderRelationID, value); }
		}

		/// <summary>The OrderID property of the entity EbayCombinedOrderRelation.</summary>
		public virtual long OrderID
		{
			// OrderID, EbayOrderID and StoreID are stored as separate longs. Setting them does not
			// change the EbayOrder or EbayStore references below, nor the reverse.
			get { return (long)GetValue((int)EbayCombinedOrderRelationFieldIndex.OrderID, true); } set { SetValue((int)EbayCombinedOrderRelationFieldIndex.OrderID, value); }
		}

		/// <summary>The EbayOrderID property of the entity EbayCombinedOrderRelation.</summary>
		public virtual long EbayOrderID
		{
			get { return (long)GetValue((int)EbayCombinedOrderRelationFieldIndex.EbayOrderID, true); } set { SetValue((int)EbayCombinedOrderRelationFieldIndex.EbayOrderID, value); }
		}

		/// <summary>The StoreID property of the entity EbayCombinedOrderRelation.</summary>
		public virtual long StoreID
		{
			// StoreID is a long column here, independent of the EbayStore object property.
			get { return (long)GetValue((int)EbayCombinedOrderRelationFieldIndex.StoreID, true); } set { SetValue((int)EbayCombinedOrderRelationFieldIndex.StoreID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEbayCombinedOrderRelationEntity AsReadOnly()
		{
			// A new map per call, so two calls yield unrelated copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEbayCombinedOrderRelationEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The null placeholder is added before the copy is built. A nested call for this
			// entity during construction gets the map's current value instead of recursing. A null
			// map throws NullReferenceException.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayCombinedOrderRelationEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayCombinedOrderRelationEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'EbayOrderEntity'.</summary>
		public virtual EbayOrderEntity EbayOrder { get; set; }
		/// <summary>
		/// Returns the concrete EbayOrder through the interface, or null while unset.
		/// </summary>
		EntityInterfaces.IEbayOrderEntity EntityInterfaces.IEbayCombinedOrderRelationEntity.EbayOrder => EbayOrder;

		/// <summary>The related entity of type 'EbayStoreEntity'.</summary>
		public virtual EbayStoreEntity EbayStore { get; set; }
		/// <summary>
		/// Returns the concrete EbayStore through the interface, or null while unset.
		/// </summary>
		EntityInterfaces.IEbayStoreEntity EntityInterfaces.IEbayCombinedOrderRelationEntity.EbayStore => EbayStore;
	}
}
