/*
 * Defines the PayPalOrderSearch entity, which ties a PayPal transaction ID, an original order ID
 * and an upload detail ID to a local OrderID, and exposes the related PayPalOrderEntity.
 * Constructors run InitClassEmpty, and the long constructor sets PayPalOrderSearchID afterwards.
 * AsReadOnly builds an immutable view with an object map that carries through the graph, and the
 * interface member returns the navigation object typed as IPayPalOrderEntity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayPalOrderSearch'.</summary>
	[Serializable]
	public partial class PayPalOrderSearchEntity : CommonEntityBase, EntityInterfaces.IPayPalOrderSearchEntity
	{
		public PayPalOrderSearchEntity() : base("PayPalOrderSearchEntity") { InitClassEmpty(null, null); }
		public PayPalOrderSearchEntity(IEntityFields2 fields) : base("PayPalOrderSearchEntity") { InitClassEmpty(null, fields); }
		public PayPalOrderSearchEntity(IValidator validator) : base("PayPalOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so PayPalOrderSearchEntity(5) equals
		/// PayPalOrderSearchEntity(5, null).
		/// </summary>
		public PayPalOrderSearchEntity(long payPalOrderSearchID) : this(payPalOrderSearchID, null) { }
		/// <summary>
		/// PayPalOrderSearchID is set after InitClassEmpty, because SetValue needs the field set
		/// that method installs.
		/// </summary>
		public PayPalOrderSearchEntity(long payPalOrderSearchID, IValidator validator) : base("PayPalOrderSearchEntity") { InitClassEmpty(validator, null); this.PayPalOrderSearchID = payPalOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected PayPalOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// OnInitializing runs before fields exist, injection runs once fields and validator are
		/// set, and OnInitialized runs last. Passing null fields creates a new set.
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
		public static RelationClasses.PayPalOrderSearchRelations Relations
		{
			// Builds a new relations object every time.
			get { return new RelationClasses.PayPalOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PayPalOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayPalOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks this entity as a
			// single table with no super or sub types.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PayPalOrderSearchEntity; }
		}

		/// <summary>The PayPalOrderSearchID property of the entity PayPalOrderSearch.</summary>
		public virtual long PayPalOrderSearchID
		{
			get { return (long)GetValue((int)PayPalOrderSearchFieldIndex.PayPalOrderSearchID, true); } set { SetValue((int)PayPalOrderSearchFieldIndex.PayPalOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity PayPalOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)PayPalOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)PayPalOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The TransactionID property of the entity PayPalOrderSearch.</summary>
		public virtual string TransactionID
		{
			// TransactionID is the only text identifier here; the other IDs are longs that must be
			// non-null to unbox.
			get { return (string)GetValue((int)PayPalOrderSearchFieldIndex.TransactionID, true); } set { SetValue((int)PayPalOrderSearchFieldIndex.TransactionID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity PayPalOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)PayPalOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)PayPalOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The UploadDetailID property of the entity PayPalOrderSearch.</summary>
		public virtual long UploadDetailID
		{
			get { return (long)GetValue((int)PayPalOrderSearchFieldIndex.UploadDetailID, true); } set { SetValue((int)PayPalOrderSearchFieldIndex.UploadDetailID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPayPalOrderSearchEntity AsReadOnly()
		{
			// A fresh map per call, so separate calls produce separate read-only graphs.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPayPalOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A hit means this entity was already reached in this conversion, so its existing
			// entry is returned.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPayPalOrderSearchEntity)objectMap[this];
			}
			// The placeholder goes in before construction, so the read-only constructor, which
			// shares the map, stops at the check above if a relation leads back here.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPayPalOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'PayPalOrderEntity'.</summary>
		public virtual PayPalOrderEntity PayPalOrder { get; set; }
		/// <summary>
		/// Returns the same object typed as the interface, or null when unset, with no setter
		/// through the interface.
		/// </summary>
		EntityInterfaces.IPayPalOrderEntity EntityInterfaces.IPayPalOrderSearchEntity.PayPalOrder => PayPalOrder;
	}
}
