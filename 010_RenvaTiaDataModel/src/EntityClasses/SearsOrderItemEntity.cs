using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsOrderItem'.</summary>
	[Serializable]
	public partial class SearsOrderItemEntity : CommonEntityBase, EntityInterfaces.ISearsOrderItemEntity
	{
		public SearsOrderItemEntity() : base("SearsOrderItemEntity") { InitClassEmpty(null, null); }
		public SearsOrderItemEntity(IEntityFields2 fields) : base("SearsOrderItemEntity") { InitClassEmpty(null, fields); }
		public SearsOrderItemEntity(IValidator validator) : base("SearsOrderItemEntity") { InitClassEmpty(validator, null); }
		public SearsOrderItemEntity(long itemCode) : this(itemCode, null) { }
		public SearsOrderItemEntity(long itemCode, IValidator validator) : base("SearsOrderItemEntity") { InitClassEmpty(validator, null); this.ItemCode = itemCode; }

		/// <summary>Deserialization constructor.</summary>
		protected SearsOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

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
		public static RelationClasses.SearsOrderItemRelations Relations
		{
			get { return new RelationClasses.SearsOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearsOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsOrderItemEntityFactory));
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
			get { return (int)EntityType.SearsOrderItemEntity; }
		}

		/// <summary>The ItemCode property of the entity SearsOrderItem.</summary>
		public virtual long ItemCode
		{
			get { return (long)GetValue((int)SearsOrderItemFieldIndex.ItemCode, true); } set { SetValue((int)SearsOrderItemFieldIndex.ItemCode, value); }
		}

		/// <summary>The LineNumber property of the entity SearsOrderItem.</summary>
		public virtual int LineNumber
		{
			get { return (int)GetValue((int)SearsOrderItemFieldIndex.LineNumber, true); } set { SetValue((int)SearsOrderItemFieldIndex.LineNumber, value); }
		}

		/// <summary>The MarketplaceName property of the entity SearsOrderItem.</summary>
		public virtual string MarketplaceName
		{
			get { return (string)GetValue((int)SearsOrderItemFieldIndex.MarketplaceName, true); } set { SetValue((int)SearsOrderItemFieldIndex.MarketplaceName, value); }
		}

		/// <summary>The PurchasePrice property of the entity SearsOrderItem.</summary>
		public virtual decimal PurchasePrice
		{
			get { return (decimal)GetValue((int)SearsOrderItemFieldIndex.PurchasePrice, true); } set { SetValue((int)SearsOrderItemFieldIndex.PurchasePrice, value); }
		}

		/// <summary>The Reductions property of the entity SearsOrderItem.</summary>
		public virtual decimal Reductions
		{
			get { return (decimal)GetValue((int)SearsOrderItemFieldIndex.Reductions, true); } set { SetValue((int)SearsOrderItemFieldIndex.Reductions, value); }
		}

		/// <summary>The WeightRange property of the entity SearsOrderItem.</summary>
		public virtual string WeightRange
		{
			get { return (string)GetValue((int)SearsOrderItemFieldIndex.WeightRange, true); } set { SetValue((int)SearsOrderItemFieldIndex.WeightRange, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsOrderItemEntity(this, objectMap);
		}
	}
}
