/*
 * Defines the ProStoresOrderSearch entity, which ties a ProStores confirmation number, original
 * order ID, online status text and a bill name parse status to a local OrderID. It also exposes
 * the related ProStoresOrderEntity. Constructors run InitClassEmpty, and the long constructor sets
 * ProStoresOrderSearchID afterwards. AsReadOnly converts the entity through an object map shared
 * across the graph, and the interface member returns the navigation object typed as
 * IProStoresOrderEntity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProStoresOrderSearch'.</summary>
	[Serializable]
	public partial class ProStoresOrderSearchEntity : CommonEntityBase, EntityInterfaces.IProStoresOrderSearchEntity
	{
		public ProStoresOrderSearchEntity() : base("ProStoresOrderSearchEntity") { InitClassEmpty(null, null); }
		public ProStoresOrderSearchEntity(IEntityFields2 fields) : base("ProStoresOrderSearchEntity") { InitClassEmpty(null, fields); }
		public ProStoresOrderSearchEntity(IValidator validator) : base("ProStoresOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so ProStoresOrderSearchEntity(9) sets
		/// ProStoresOrderSearchID to 9 without validation.
		/// </summary>
		public ProStoresOrderSearchEntity(long proStoresOrderSearchID) : this(proStoresOrderSearchID, null) { }
		/// <summary>
		/// The ID is assigned after InitClassEmpty, because SetValue needs the field set that
		/// method installs.
		/// </summary>
		public ProStoresOrderSearchEntity(long proStoresOrderSearchID, IValidator validator) : base("ProStoresOrderSearchEntity") { InitClassEmpty(validator, null); this.ProStoresOrderSearchID = proStoresOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProStoresOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The hooks bracket setup: OnInitializing comes before the fields exist,
		/// PerformDependencyInjection follows once fields and validator are set, and OnInitialized
		/// runs last. Null fields lead to a newly created set.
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
		public static RelationClasses.ProStoresOrderSearchRelations Relations
		{
			// A new relations object on every access.
			get { return new RelationClasses.ProStoresOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProStoresOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProStoresOrderSearchEntityFactory));
		}

		/// <summary>
		/// None marks this entity as outside any inheritance hierarchy, matching
		/// LLBLGenProIsSubType returning false.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ProStoresOrderSearchEntity; }
		}

		/// <summary>The ProStoresOrderSearchID property of the entity ProStoresOrderSearch.</summary>
		public virtual long ProStoresOrderSearchID
		{
			get { return (long)GetValue((int)ProStoresOrderSearchFieldIndex.ProStoresOrderSearchID, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.ProStoresOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity ProStoresOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ProStoresOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The ConfirmationNumber property of the entity ProStoresOrderSearch.</summary>
		public virtual string ConfirmationNumber
		{
			// ConfirmationNumber is stored as text, unlike the long ID fields, so it is cast to
			// string and may be null.
			get { return (string)GetValue((int)ProStoresOrderSearchFieldIndex.ConfirmationNumber, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.ConfirmationNumber, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ProStoresOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)ProStoresOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The OnlineStatus property of the entity ProStoresOrderSearch.</summary>
		public virtual string OnlineStatus
		{
			// OnlineStatus is text here, while BillNameParseStatus below is a long; the two use
			// different casts.
			get { return (string)GetValue((int)ProStoresOrderSearchFieldIndex.OnlineStatus, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity ProStoresOrderSearch.</summary>
		public virtual long BillNameParseStatus
		{
			// Unboxed as a long, so the field must hold a non-null long value.
			get { return (long)GetValue((int)ProStoresOrderSearchFieldIndex.BillNameParseStatus, true); } set { SetValue((int)ProStoresOrderSearchFieldIndex.BillNameParseStatus, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProStoresOrderSearchEntity AsReadOnly()
		{
			// Starts an empty map, so this call owns its whole read-only graph.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProStoresOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A visited entity returns its mapped entry, which keeps shared references pointing at
			// one copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProStoresOrderSearchEntity)objectMap[this];
			}
			// Registering the placeholder first lets the read-only constructor, which gets the
			// same map, reach this entity again without recursing.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProStoresOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ProStoresOrderEntity'.</summary>
		public virtual ProStoresOrderEntity ProStoresOrder { get; set; }
		/// <summary>
		/// Returns the same object typed as the interface, or null when no order is attached. There
		/// is no setter through the interface.
		/// </summary>
		EntityInterfaces.IProStoresOrderEntity EntityInterfaces.IProStoresOrderSearchEntity.ProStoresOrder => ProStoresOrder;
	}
}
