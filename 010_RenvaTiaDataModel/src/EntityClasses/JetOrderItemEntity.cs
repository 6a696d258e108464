using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetOrderItem'.</summary>
	[Serializable]
	public partial class JetOrderItemEntity : CommonEntityBase
	{
		public JetOrderItemEntity() : base("JetOrderItemEntity") { InitClassEmpty(null, null); }
		public JetOrderItemEntity(IEntityFields2 fields) : base("JetOrderItemEntity") { InitClassEmpty(null, fields); }
		public JetOrderItemEntity(IValidator validator) : base("JetOrderItemEntity") { InitClassEmpty(validator, null); }
		public JetOrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public JetOrderItemEntity(long orderItemID, IValidator validator) : base("JetOrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected JetOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.JetOrderItemRelations Relations
		{
			get { return new RelationClasses.JetOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetOrderItemEntityFactory));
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
			get { return (int)EntityType.JetOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity JetOrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)JetOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity JetOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)JetOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity JetOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.OrderID, true); } set { SetValue((int)JetOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity JetOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Name, true); } set { SetValue((int)JetOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity JetOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Code, true); } set { SetValue((int)JetOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity JetOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.SKU, true); } set { SetValue((int)JetOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity JetOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.ISBN, true); } set { SetValue((int)JetOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity JetOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.UPC, true); } set { SetValue((int)JetOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity JetOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Description, true); } set { SetValue((int)JetOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity JetOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Location, true); } set { SetValue((int)JetOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity JetOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Image, true); } set { SetValue((int)JetOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity JetOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)JetOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity JetOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)JetOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity JetOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)JetOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity JetOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Weight, true); } set { SetValue((int)JetOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity JetOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Quantity, true); } set { SetValue((int)JetOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity JetOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)JetOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity JetOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.IsManual, true); } set { SetValue((int)JetOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity JetOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)JetOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity JetOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)JetOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity JetOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Length, true); } set { SetValue((int)JetOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity JetOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Width, true); } set { SetValue((int)JetOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity JetOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Brand, true); } set { SetValue((int)JetOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity JetOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Height, true); } set { SetValue((int)JetOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity JetOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom1, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity JetOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.MPN, true); } set { SetValue((int)JetOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity JetOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom2, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity JetOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom3, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity JetOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom4, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity JetOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom5, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity JetOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom6, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity JetOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity JetOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom7, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity JetOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom8, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity JetOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom9, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity JetOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.Custom10, true); } set { SetValue((int)JetOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity JetOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.StoreOrderItemID, value); }
		}

		/// <summary>The MerchantSku property of the entity JetOrderItem.</summary>
		public virtual string MerchantSku
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.MerchantSku, true); } set { SetValue((int)JetOrderItemFieldIndex.MerchantSku, value); }
		}

		/// <summary>The JetOrderItemID property of the entity JetOrderItem.</summary>
		public virtual string JetOrderItemID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.JetOrderItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.JetOrderItemID, value); }
		}

		/// <summary>The OrderForMsku property of the entity JetOrderItem.</summary>
		public virtual string OrderForMsku
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.OrderForMsku, true); } set { SetValue((int)JetOrderItemFieldIndex.OrderForMsku, value); }
		}

		/// <summary>The ItemConditionType property of the entity JetOrderItem.</summary>
		public virtual string ItemConditionType
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.ItemConditionType, true); } set { SetValue((int)JetOrderItemFieldIndex.ItemConditionType, value); }
		}

	}
}
