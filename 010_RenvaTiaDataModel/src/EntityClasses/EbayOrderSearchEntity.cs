using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayOrderSearch'.</summary>
	[Serializable]
	public partial class EbayOrderSearchEntity : CommonEntityBase, EntityInterfaces.IEbayOrderSearchEntity
	{
		public EbayOrderSearchEntity() : base("EbayOrderSearchEntity") { InitClassEmpty(null, null); }
		public EbayOrderSearchEntity(IEntityFields2 fields) : base("EbayOrderSearchEntity") { InitClassEmpty(null, fields); }
		public EbayOrderSearchEntity(IValidator validator) : base("EbayOrderSearchEntity") { InitClassEmpty(validator, null); }
		public EbayOrderSearchEntity(long ebayOrderSearchID) : this(ebayOrderSearchID, null) { }
		public EbayOrderSearchEntity(long ebayOrderSearchID, IValidator validator) : base("EbayOrderSearchEntity") { InitClassEmpty(validator, null); this.EbayOrderSearchID = ebayOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected EbayOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EbayOrderSearchRelations Relations
		{
			get { return new RelationClasses.EbayOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EbayOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayOrderSearchEntityFactory));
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
			get { return (int)EntityType.EbayOrderSearchEntity; }
		}

		/// <summary>The EbayOrderSearchID property of the entity EbayOrderSearch.</summary>
		public virtual long EbayOrderSearchID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.EbayOrderSearchID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.EbayOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity EbayOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The OrderItemID property of the entity EbayOrderSearch.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.OrderItemID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.OrderItemID, value); }
		}

		/// <summary>The EbayItemID property of the entity EbayOrderSearch.</summary>
		public virtual string EbayItemID
		{
			get { return (string)GetValue((int)EbayOrderSearchFieldIndex.EbayItemID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.EbayItemID, value); }
		}

		/// <summary>The EbaySellerID property of the entity EbayOrderSearch.</summary>
		public virtual System.Nullable<int> EbaySellerID
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderSearchFieldIndex.EbaySellerID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.EbaySellerID, value); }
		}

		/// <summary>The EbayBuyerID property of the entity EbayOrderSearch.</summary>
		public virtual long EbayBuyerID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.EbayBuyerID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.EbayBuyerID, value); }
		}

		/// <summary>The ShipToName property of the entity EbayOrderSearch.</summary>
		public virtual string ShipToName
		{
			get { return (string)GetValue((int)EbayOrderSearchFieldIndex.ShipToName, true); } set { SetValue((int)EbayOrderSearchFieldIndex.ShipToName, value); }
		}

		/// <summary>The EbayOrderID property of the entity EbayOrderSearch.</summary>
		public virtual long EbayOrderID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.EbayOrderID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.EbayOrderID, value); }
		}

		/// <summary>The SellingManagerRecord property of the entity EbayOrderSearch.</summary>
		public virtual System.Nullable<int> SellingManagerRecord
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderSearchFieldIndex.SellingManagerRecord, true); } set { SetValue((int)EbayOrderSearchFieldIndex.SellingManagerRecord, value); }
		}

		/// <summary>The OriginalOrderID property of the entity EbayOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)EbayOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The ExtendedOrderID property of the entity EbayOrderSearch.</summary>
		public virtual string ExtendedOrderID
		{
			get { return (string)GetValue((int)EbayOrderSearchFieldIndex.ExtendedOrderID, true); } set { SetValue((int)EbayOrderSearchFieldIndex.ExtendedOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEbayOrderSearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEbayOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayOrderSearchEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'EbayOrderEntity'.</summary>
		public virtual EbayOrderEntity EbayOrder { get; set; }
		EntityInterfaces.IEbayOrderEntity EntityInterfaces.IEbayOrderSearchEntity.EbayOrder => EbayOrder;
		string EntityInterfaces.IEbayOrderSearchEntity.EbayBuyerID => EbayBuyerID.ToString();
	}
}
