/*
 * Defines a standalone NetworkSolutionsOrderSearch entity, outside any inheritance hierarchy,
 * whose fields tie Network Solutions order and original order IDs to a local OrderID along with
 * search and status numbers. Every non-deserializing constructor runs InitClassEmpty, which adopts
 * or creates the field set, attaches the validator and fires the initialization hooks in a fixed
 * order. The long constructor writes OrderID only after that setup. It has no entity interface and
 * no read-only copy method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NetworkSolutionsOrderSearch'.</summary>
	[Serializable]
	public partial class NetworkSolutionsOrderSearchEntity : CommonEntityBase
	{
		/// <summary>
		/// The string passed to the base is the entity name. With no arguments, a fresh field set
		/// is created and no validator is attached.
		/// </summary>
		public NetworkSolutionsOrderSearchEntity() : base("NetworkSolutionsOrderSearchEntity") { InitClassEmpty(null, null); }
		public NetworkSolutionsOrderSearchEntity(IEntityFields2 fields) : base("NetworkSolutionsOrderSearchEntity") { InitClassEmpty(null, fields); }
		public NetworkSolutionsOrderSearchEntity(IValidator validator) : base("NetworkSolutionsOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so the result matches calling the two-argument form with
		/// null.
		/// </summary>
		public NetworkSolutionsOrderSearchEntity(long orderID) : this(orderID, null) { }
		/// <summary>
		/// OrderID is assigned after InitClassEmpty because SetValue needs the field set that
		/// method installs; assigning first would run before Fields exists.
		/// </summary>
		public NetworkSolutionsOrderSearchEntity(long orderID, IValidator validator) : base("NetworkSolutionsOrderSearchEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected NetworkSolutionsOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hook order matters. OnInitializing runs before any field exists,
		/// PerformDependencyInjection runs once fields and validator are in place, and
		/// OnInitialized runs last on a fully set-up entity. Null fields are replaced by a new set
		/// from CreateFields.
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
		public static RelationClasses.NetworkSolutionsOrderSearchRelations Relations
		{
			// Builds a new relations object on every access.
			get { return new RelationClasses.NetworkSolutionsOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NetworkSolutionsOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NetworkSolutionsOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks this entity as
			// mapping to a single table with no super or sub types.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.NetworkSolutionsOrderSearchEntity; }
		}

		/// <summary>The NetworkSolutionsOrderSearchID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual string NetworkSolutionsOrderSearchID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.NetworkSolutionsOrderSearchID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.NetworkSolutionsOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual long OrderID
		{
			// The cast unboxes the stored value, so the field must hold a long. A null value would
			// throw on unboxing, as it would for the other long properties.
			get { return (long)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The NetworkSolutionsOrderID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual string NetworkSolutionsOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.NetworkSolutionsOrderID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.NetworkSolutionsOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The SearchID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual long SearchID
		{
			get { return (long)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.SearchID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.SearchID, value); }
		}

		/// <summary>The OnlineStatusCodeID property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual long OnlineStatusCodeID
		{
			get { return (long)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.OnlineStatusCodeID, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.OnlineStatusCodeID, value); }
		}

		/// <summary>The OrderCompletionStatus property of the entity NetworkSolutionsOrderSearch.</summary>
		public virtual long OrderCompletionStatus
		{
			get { return (long)GetValue((int)NetworkSolutionsOrderSearchFieldIndex.OrderCompletionStatus, true); } set { SetValue((int)NetworkSolutionsOrderSearchFieldIndex.OrderCompletionStatus, value); }
		}

	}
}
