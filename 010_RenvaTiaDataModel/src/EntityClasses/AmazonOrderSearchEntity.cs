/*
 * Represents one AmazonOrderSearch row as an LLBLGen Pro entity whose properties read and write
 * their slot in Fields through GetValue and SetValue by AmazonOrderSearchFieldIndex. The
 * constructors run InitClassEmpty to set up Fields and the validator. The relations, the factory
 * and the entity type value come back through the overrides the base class asks for. AsReadOnly
 * turns the entity into a read-only copy and shares a map, so one entity yields one copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonOrderSearch'.</summary>
	[Serializable]
	public partial class AmazonOrderSearchEntity : CommonEntityBase, EntityInterfaces.IAmazonOrderSearchEntity
	{
		public AmazonOrderSearchEntity() : base("AmazonOrderSearchEntity") { InitClassEmpty(null, null); }
		public AmazonOrderSearchEntity(IEntityFields2 fields) : base("AmazonOrderSearchEntity") { InitClassEmpty(null, fields); }
		public AmazonOrderSearchEntity(IValidator validator) : base("AmazonOrderSearchEntity") { InitClassEmpty(validator, null); }
		public AmazonOrderSearchEntity(long amazonOrderSearchID) : this(amazonOrderSearchID, null) { }
		/// <summary>
		/// The key is set only after InitClassEmpty has put a field set in place, because the
		/// setter writes into those fields.
		/// </summary>
		public AmazonOrderSearchEntity(long amazonOrderSearchID, IValidator validator) : base("AmazonOrderSearchEntity") { InitClassEmpty(validator, null); this.AmazonOrderSearchID = amazonOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as given; only when none is passed does CreateFields
			// build a fresh one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AmazonOrderSearchRelations Relations
		{
			// Each read returns a new AmazonOrderSearchRelations object, so callers never share
			// one instance.
			get { return new RelationClasses.AmazonOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonOrderSearchEntityFactory));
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
			get { return (int)EntityType.AmazonOrderSearchEntity; }
		}

		/// <summary>The AmazonOrderSearchID property of the entity AmazonOrderSearch.</summary>
		public virtual long AmazonOrderSearchID
		{
			// The GetValue result is unboxed to long, so a null stored value would throw
			// NullReferenceException here; the same holds for the other long properties.
			get { return (long)GetValue((int)AmazonOrderSearchFieldIndex.AmazonOrderSearchID, true); } set { SetValue((int)AmazonOrderSearchFieldIndex.AmazonOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity AmazonOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)AmazonOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)AmazonOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The AmazonOrderID property of the entity AmazonOrderSearch.</summary>
		public virtual string AmazonOrderID
		{
			get { return (string)GetValue((int)AmazonOrderSearchFieldIndex.AmazonOrderID, true); } set { SetValue((int)AmazonOrderSearchFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity AmazonOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)AmazonOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)AmazonOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The MerchantOrderID property of the entity AmazonOrderSearch.</summary>
		public virtual long MerchantOrderID
		{
			get { return (long)GetValue((int)AmazonOrderSearchFieldIndex.MerchantOrderID, true); } set { SetValue((int)AmazonOrderSearchFieldIndex.MerchantOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonOrderSearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The entity is entered with null before the read-only copy is built. A nested call
			// for the same entity during that build therefore finds the key and returns whatever
			// is stored at that moment, null included, instead of recursing without end.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonOrderSearchEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'AmazonOrderEntity'.</summary>
		public virtual AmazonOrderEntity AmazonOrder { get; set; }
		/// <summary>
		/// AmazonOrder is a plain auto-property held outside Fields, and the explicit interface
		/// member hands out the same object typed as IAmazonOrderEntity.
		/// </summary>
		EntityInterfaces.IAmazonOrderEntity EntityInterfaces.IAmazonOrderSearchEntity.AmazonOrder => AmazonOrder;
	}
}
