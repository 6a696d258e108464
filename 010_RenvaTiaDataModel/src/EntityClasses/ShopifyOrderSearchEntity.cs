/*
 * Maps the ShopifyOrderSearch entity onto LLBLGen Pro. It holds four long values, one of them its
 * own key, plus a ShopifyOrder navigation reference. All public constructors run InitClassEmpty,
 * which installs fields and validator and then fires the framework hooks in order. Properties go
 * through GetValue and SetValue by ShopifyOrderSearchFieldIndex. AsReadOnly produces a read-only
 * wrapper and uses an object map to avoid wrapping the same entity twice within one walk.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShopifyOrderSearch'.</summary>
	[Serializable]
	public partial class ShopifyOrderSearchEntity : CommonEntityBase, EntityInterfaces.IShopifyOrderSearchEntity
	{
		public ShopifyOrderSearchEntity() : base("ShopifyOrderSearchEntity") { InitClassEmpty(null, null); }
		public ShopifyOrderSearchEntity(IEntityFields2 fields) : base("ShopifyOrderSearchEntity") { InitClassEmpty(null, fields); }
		public ShopifyOrderSearchEntity(IValidator validator) : base("ShopifyOrderSearchEntity") { InitClassEmpty(validator, null); }
		public ShopifyOrderSearchEntity(long shopifyOrderSearchID) : this(shopifyOrderSearchID, null) { }
		/// <summary>
		/// The key is set after InitClassEmpty, so the SetValue behind ShopifyOrderSearchID has
		/// fields to write into.
		/// </summary>
		public ShopifyOrderSearchEntity(long shopifyOrderSearchID, IValidator validator) : base("ShopifyOrderSearchEntity") { InitClassEmpty(validator, null); this.ShopifyOrderSearchID = shopifyOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShopifyOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Not reached on the deserialization path, which only calls the base constructor.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Adopts the given field set, or makes one with CreateFields when it is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection happens after the fields and validator are set, and before
			// OnInitClassMembersComplete.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShopifyOrderSearchRelations Relations
		{
			// Returns a fresh relations object on each read.
			get { return new RelationClasses.ShopifyOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Gets the full relation list from a new ShopifyOrderSearchRelations.
			return new RelationClasses.ShopifyOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Looks up this type's factory through EntityFactoryCache2.
			return EntityFactoryCache2.GetEntityFactory(typeof(ShopifyOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			// Reports this entity as a non-subtype; the line above reports no hierarchy.
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The entity's EntityType member as an int.
			get { return (int)EntityType.ShopifyOrderSearchEntity; }
		}

		/// <summary>The ShopifyOrderSearchID property of the entity ShopifyOrderSearch.</summary>
		public virtual long ShopifyOrderSearchID
		{
			// All four ID properties unbox their slot as long.
			get { return (long)GetValue((int)ShopifyOrderSearchFieldIndex.ShopifyOrderSearchID, true); } set { SetValue((int)ShopifyOrderSearchFieldIndex.ShopifyOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity ShopifyOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ShopifyOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)ShopifyOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The ShopifyOrderID property of the entity ShopifyOrderSearch.</summary>
		public virtual long ShopifyOrderID
		{
			get { return (long)GetValue((int)ShopifyOrderSearchFieldIndex.ShopifyOrderID, true); } set { SetValue((int)ShopifyOrderSearchFieldIndex.ShopifyOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ShopifyOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)ShopifyOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)ShopifyOrderSearchFieldIndex.OriginalOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShopifyOrderSearchEntity AsReadOnly()
		{
			// Seeds the walk with an empty map.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShopifyOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A repeat visit returns the mapped entry rather than building another wrapper.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShopifyOrderSearchEntity)objectMap[this];
			}
			// The null placeholder is added before the wrapper exists, so a nested request for
			// this entity hits the check above instead of recursing.
			objectMap.Add(this, null);
			// The wrapper receives the same map for the rest of the walk.
			return new ReadOnlyEntityClasses.ReadOnlyShopifyOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShopifyOrderEntity'.</summary>
		public virtual ShopifyOrderEntity ShopifyOrder { get; set; }
		/// <summary>
		/// Exposes the ShopifyOrder reference through IShopifyOrderSearchEntity as
		/// IShopifyOrderEntity; it is the same object, and null while unset.
		/// </summary>
		EntityInterfaces.IShopifyOrderEntity EntityInterfaces.IShopifyOrderSearchEntity.ShopifyOrder => ShopifyOrder;
	}
}
