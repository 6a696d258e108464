using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayOrder'.</summary>
	[Serializable]
	public partial class EbayOrderEntity : OrderEntity, EntityInterfaces.IEbayOrderEntity
	{
		public EbayOrderEntity() : base() { SetName("EbayOrderEntity"); }
		public EbayOrderEntity(IEntityFields2 fields) : base(fields) { SetName("EbayOrderEntity"); }
		public EbayOrderEntity(IValidator validator) : base(validator) { SetName("EbayOrderEntity"); }
		public EbayOrderEntity(long orderID) : base(orderID) { SetName("EbayOrderEntity"); }
		public EbayOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("EbayOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected EbayOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.EbayOrderRelations Relations
		{
			get { return new RelationClasses.EbayOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EbayOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EbayOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)EbayOrderFieldIndex.OrderID, true); } set { SetValue((int)EbayOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The EbayOrderID property of the entity EbayOrder.</summary>
		public virtual long EbayOrderID
		{
			get { return (long)GetValue((int)EbayOrderFieldIndex.EbayOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.EbayOrderID, value); }
		}

		/// <summary>The EbayBuyerID property of the entity EbayOrder.</summary>
		public virtual string EbayBuyerID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.EbayBuyerID, true); } set { SetValue((int)EbayOrderFieldIndex.EbayBuyerID, value); }
		}

		/// <summary>The CombinedLocally property of the entity EbayOrder.</summary>
		public virtual bool CombinedLocally
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.CombinedLocally, true); } set { SetValue((int)EbayOrderFieldIndex.CombinedLocally, value); }
		}

		/// <summary>The SelectedShippingMethod property of the entity EbayOrder.</summary>
		public virtual int SelectedShippingMethod
		{
			get { return (int)GetValue((int)EbayOrderFieldIndex.SelectedShippingMethod, true); } set { SetValue((int)EbayOrderFieldIndex.SelectedShippingMethod, value); }
		}

		/// <summary>The SellingManagerRecord property of the entity EbayOrder.</summary>
		public virtual int? SellingManagerRecord
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.SellingManagerRecord, true); } set { SetValue((int)EbayOrderFieldIndex.SellingManagerRecord, value); }
		}

		/// <summary>The GspEligible property of the entity EbayOrder.</summary>
		public virtual bool GspEligible
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.GspEligible, true); } set { SetValue((int)EbayOrderFieldIndex.GspEligible, value); }
		}

		/// <summary>The GspFirstName property of the entity EbayOrder.</summary>
		public virtual string GspFirstName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspFirstName, true); } set { SetValue((int)EbayOrderFieldIndex.GspFirstName, value); }
		}

		/// <summary>The GspLastName property of the entity EbayOrder.</summary>
		public virtual string GspLastName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspLastName, true); } set { SetValue((int)EbayOrderFieldIndex.GspLastName, value); }
		}

		/// <summary>The GspStreet1 property of the entity EbayOrder.</summary>
		public virtual string GspStreet1
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStreet1, true); } set { SetValue((int)EbayOrderFieldIndex.GspStreet1, value); }
		}

		/// <summary>The GspStreet2 property of the entity EbayOrder.</summary>
		public virtual string GspStreet2
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStreet2, true); } set { SetValue((int)EbayOrderFieldIndex.GspStreet2, value); }
		}

		/// <summary>The GspCity property of the entity EbayOrder.</summary>
		public virtual string GspCity
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspCity, true); } set { SetValue((int)EbayOrderFieldIndex.GspCity, value); }
		}

		/// <summary>The GspStateProvince property of the entity EbayOrder.</summary>
		public virtual string GspStateProvince
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStateProvince, true); } set { SetValue((int)EbayOrderFieldIndex.GspStateProvince, value); }
		}

		/// <summary>The GspPostalCode property of the entity EbayOrder.</summary>
		public virtual string GspPostalCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspPostalCode, true); } set { SetValue((int)EbayOrderFieldIndex.GspPostalCode, value); }
		}

		/// <summary>The GspCountryCode property of the entity EbayOrder.</summary>
		public virtual string GspCountryCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspCountryCode, true); } set { SetValue((int)EbayOrderFieldIndex.GspCountryCode, value); }
		}

		/// <summary>The GspReferenceID property of the entity EbayOrder.</summary>
		public virtual string GspReferenceID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspReferenceID, true); } set { SetValue((int)EbayOrderFieldIndex.GspReferenceID, value); }
		}

		/// <summary>The RollupEbayItemCount property of the entity EbayOrder.</summary>
		public virtual int RollupEbayItemCount
		{
			get { return (int)GetValue((int)EbayOrderFieldIndex.RollupEbayItemCount, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEbayItemCount, value); }
		}

		/// <summary>The RollupEffectiveCheckoutStatus property of the entity EbayOrder.</summary>
		public virtual int? RollupEffectiveCheckoutStatus
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.RollupEffectiveCheckoutStatus, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEffectiveCheckoutStatus, value); }
		}

		/// <summary>The RollupEffectivePaymentMethod property of the entity EbayOrder.</summary>
		public virtual int? RollupEffectivePaymentMethod
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.RollupEffectivePaymentMethod, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEffectivePaymentMethod, value); }
		}

		/// <summary>The RollupFeedbackLeftType property of the entity EbayOrder.</summary>
		public virtual int? RollupFeedbackLeftType
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftType, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftType, value); }
		}

		/// <summary>The RollupFeedbackLeftComments property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackLeftComments
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftComments, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftComments, value); }
		}

		/// <summary>The RollupFeedbackReceivedType property of the entity EbayOrder.</summary>
		public virtual int? RollupFeedbackReceivedType
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedType, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedType, value); }
		}

		/// <summary>The RollupFeedbackReceivedComments property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackReceivedComments
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedComments, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedComments, value); }
		}

		/// <summary>The RollupPayPalAddressStatus property of the entity EbayOrder.</summary>
		public virtual int? RollupPayPalAddressStatus
		{
			get { return (int?)GetValue((int)EbayOrderFieldIndex.RollupPayPalAddressStatus, true); } set { SetValue((int)EbayOrderFieldIndex.RollupPayPalAddressStatus, value); }
		}

		/// <summary>The GuaranteedDelivery property of the entity EbayOrder.</summary>
		public virtual bool GuaranteedDelivery
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.GuaranteedDelivery, true); } set { SetValue((int)EbayOrderFieldIndex.GuaranteedDelivery, value); }
		}

		/// <summary>The ExtendedOrderID property of the entity EbayOrder.</summary>
		public virtual string ExtendedOrderID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ExtendedOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.ExtendedOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IEbayOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayOrderEntity(this, objectMap);
		}

	}
}
