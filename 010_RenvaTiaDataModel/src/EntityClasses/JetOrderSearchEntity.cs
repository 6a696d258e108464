/*
 * Defines a search row linked to an order on the LLBLGen Pro adapter base. Every constructor that
 * builds a new entity runs InitClassEmpty, which installs the field set and validator before the
 * init hooks fire. Each property then reads or writes one slot of that field set by its
 * JetOrderSearchFieldIndex position. The type reports itself as a standalone entity outside any
 * inheritance hierarchy, and AsReadOnly wraps it in a read-only copy that shares an identity map
 * across an object graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetOrderSearch'.</summary>
	[Serializable]
	public partial class JetOrderSearchEntity : CommonEntityBase, EntityInterfaces.IJetOrderSearchEntity
	{
		public JetOrderSearchEntity() : base("JetOrderSearchEntity") { InitClassEmpty(null, null); }
		public JetOrderSearchEntity(IEntityFields2 fields) : base("JetOrderSearchEntity") { InitClassEmpty(null, fields); }
		public JetOrderSearchEntity(IValidator validator) : base("JetOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Delegates to the two-argument constructor with a null validator, so the key is set the
		/// same way in both.
		/// </summary>
		public JetOrderSearchEntity(long orderID) : this(orderID, null) { }
		/// <summary>
		/// OrderID is assigned only after InitClassEmpty, because SetValue writes into the field
		/// set that InitClassEmpty creates.
		/// </summary>
		public JetOrderSearchEntity(long orderID, IValidator validator) : base("JetOrderSearchEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected JetOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Validator and fields may each be null; only the fields get a default.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as given; null gets a fresh set from
			// CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so injection and the completion hooks
			// see a populated entity.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.JetOrderSearchRelations Relations
		{
			// A new relations object is built on each access; nothing is cached.
			get { return new RelationClasses.JetOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared EntityFactoryCache2, looked up by factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(JetOrderSearchEntityFactory));
		}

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
			// Numeric entity type the framework uses, taken from the EntityType enum.
			get { return (int)EntityType.JetOrderSearchEntity; }
		}

		/// <summary>The JetOrderSearchID property of the entity JetOrderSearch.</summary>
		public virtual string JetOrderSearchID
		{
			get { return (string)GetValue((int)JetOrderSearchFieldIndex.JetOrderSearchID, true); } set { SetValue((int)JetOrderSearchFieldIndex.JetOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity JetOrderSearch.</summary>
		public virtual long OrderID
		{
			// The unboxing cast to long needs a stored value; a null in this slot would make the
			// cast throw.
			get { return (long)GetValue((int)JetOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)JetOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The MerchantOrderID property of the entity JetOrderSearch.</summary>
		public virtual string MerchantOrderID
		{
			get { return (string)GetValue((int)JetOrderSearchFieldIndex.MerchantOrderID, true); } set { SetValue((int)JetOrderSearchFieldIndex.MerchantOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity JetOrderSearch.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)JetOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)JetOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The OrderNumber property of the entity JetOrderSearch.</summary>
		public virtual long OrderNumber
		{
			get { return (long)GetValue((int)JetOrderSearchFieldIndex.OrderNumber, true); } set { SetValue((int)JetOrderSearchFieldIndex.OrderNumber, value); }
		}

		/// <summary>The Phone property of the entity JetOrderSearch.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)JetOrderSearchFieldIndex.Phone, true); } set { SetValue((int)JetOrderSearchFieldIndex.Phone, value); }
		}

		/// <summary>The ReferenceID property of the entity JetOrderSearch.</summary>
		public virtual long ReferenceID
		{
			get { return (long)GetValue((int)JetOrderSearchFieldIndex.ReferenceID, true); } set { SetValue((int)JetOrderSearchFieldIndex.ReferenceID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IJetOrderSearchEntity AsReadOnly()
		{
			// A fresh map per call means separate calls produce separate copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IJetOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetOrderSearchEntity)objectMap[this];
			}
			// Marks this entity before building the wrapper, so a cycle that leads back here
			// returns the mapped entry instead of recursing without end.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetOrderSearchEntity(this, objectMap);
		}
	}
}
