/*
 * Maps a standalone search row that holds an OrderID with an invoice number, a seller order number
 * and an OriginalOrderID, under its own key. Construction follows the InitClassEmpty sequence,
 * with the key set only after the fields exist. The entity also implements
 * IMarketplaceAdvisorOrderSearchEntity, and AsReadOnly returns a read-only copy through that
 * interface. An identity map passed through AsReadOnly makes an entity seen twice yield one copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarketplaceAdvisorOrderSearch'.</summary>
	[Serializable]
	public partial class MarketplaceAdvisorOrderSearchEntity : CommonEntityBase, EntityInterfaces.IMarketplaceAdvisorOrderSearchEntity
	{
		public MarketplaceAdvisorOrderSearchEntity() : base("MarketplaceAdvisorOrderSearchEntity") { InitClassEmpty(null, null); }
		public MarketplaceAdvisorOrderSearchEntity(IEntityFields2 fields) : base("MarketplaceAdvisorOrderSearchEntity") { InitClassEmpty(null, fields); }
		public MarketplaceAdvisorOrderSearchEntity(IValidator validator) : base("MarketplaceAdvisorOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, leaving the entity without one.
		/// </summary>
		public MarketplaceAdvisorOrderSearchEntity(long marketplaceAdvisorOrderSearchID) : this(marketplaceAdvisorOrderSearchID, null) { }
		/// <summary>
		/// The key is written after InitClassEmpty because the field collection that SetValue uses
		/// is created there.
		/// </summary>
		public MarketplaceAdvisorOrderSearchEntity(long marketplaceAdvisorOrderSearchID, IValidator validator) : base("MarketplaceAdvisorOrderSearchEntity") { InitClassEmpty(validator, null); this.MarketplaceAdvisorOrderSearchID = marketplaceAdvisorOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected MarketplaceAdvisorOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared by all non-deserializing constructors; the hooks bracket field and validator
		/// setup so partial-class code can run at each stage.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null field argument means a newly created collection, so later property access
			// always has fields to work on.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.MarketplaceAdvisorOrderSearchRelations Relations
		{
			get { return new RelationClasses.MarketplaceAdvisorOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh relations object and returns its full relation list for the
			// framework.
			return new RelationClasses.MarketplaceAdvisorOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None marks this as a standalone entity, matching LLBLGenProIsSubType returning
			// false.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.MarketplaceAdvisorOrderSearchEntity; }
		}

		/// <summary>The MarketplaceAdvisorOrderSearchID property of the entity MarketplaceAdvisorOrderSearch.</summary>
		public virtual long MarketplaceAdvisorOrderSearchID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.MarketplaceAdvisorOrderSearchID, true); } set { SetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.MarketplaceAdvisorOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity MarketplaceAdvisorOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The InvoiceNumber property of the entity MarketplaceAdvisorOrderSearch.</summary>
		public virtual string InvoiceNumber
		{
			// A string slot, so an unset InvoiceNumber is not turned into a default by the cast
			// the way the long fields are.
			get { return (string)GetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.InvoiceNumber, true); } set { SetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>The SellerOrderNumber property of the entity MarketplaceAdvisorOrderSearch.</summary>
		public virtual long SellerOrderNumber
		{
			// Unlike InvoiceNumber, SellerOrderNumber is a long, so with the default-if-null flag
			// an empty slot reads as 0.
			get { return (long)GetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.SellerOrderNumber, true); } set { SetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.SellerOrderNumber, value); }
		}

		/// <summary>The OriginalOrderID property of the entity MarketplaceAdvisorOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)MarketplaceAdvisorOrderSearchFieldIndex.OriginalOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IMarketplaceAdvisorOrderSearchEntity AsReadOnly()
		{
			// Every top-level call starts with an empty map, so it always builds a new copy.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IMarketplaceAdvisorOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The entity object is the key. A hit returns whatever copy was stored for it, so
			// repeated references in one call share a single result.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IMarketplaceAdvisorOrderSearchEntity)objectMap[this];
			}
			// The null placeholder is added before construction so a nested request for this same
			// entity finds the key and stops instead of recursing; what it gets back is null
			// unless the entry is replaced.
			objectMap.Add(this, null);
			// The map is handed to the copy's constructor so any copying it does shares the same
			// identity map.
			return new ReadOnlyEntityClasses.ReadOnlyMarketplaceAdvisorOrderSearchEntity(this, objectMap);
		}
	}
}
