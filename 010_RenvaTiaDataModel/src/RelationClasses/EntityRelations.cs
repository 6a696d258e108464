using System.Linq;
using System.Text;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	#region Class PostalProfileRelationLookup
	/// <summary>Factory class for IEntityRelation objects.</summary>
	internal static class PostalProfileRelationLookup
	{
		internal static readonly IEntityRelation EndiciaProfileRelation;
		internal static readonly IEntityRelation ShippingProfileRelation;
		internal static readonly IEntityRelation UspsProfileRelation;

		/// <summary>CTor</summary>
		static PostalProfileRelationLookup()
		{
			EndiciaProfileRelation = new PostalProfileRelations().EndiciaProfileEntityUsingShippingProfileID;
			ShippingProfileRelation = new PostalProfileRelations().ShippingProfileEntityUsingShippingProfileID;
			UspsProfileRelation = new PostalProfileRelations().UspsProfileEntityUsingShippingProfileID;
		}
	}
	#endregion

	/// <summary>Implements the relations factory for the entity: OtherProfile. </summary>
	public class OtherProfileRelations
	{
		/// <summary>CTor</summary>
		public OtherProfileRelations() { }

		/// <summary>Gets all relations of the OtherProfileEntity as a List&lt;IEntityRelation&gt;</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ShippingProfileEntityUsingShippingProfileID}; }


		/// <summary>Returns a new IEntityRelation object, between OtherProfileEntity and ShippingProfileEntity over the m:1 relation they have, using the relation between the fields: OtherProfile.ShippingProfileID - ShippingProfile.ShippingProfileID</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				int gg=5;
				EntityRelation gh=new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, NullEntity.GetString("", gg), false);
				gh.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, OtherProfileFields.ShippingProfileID);
				gh.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), false);
				gh.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), true);

				return gh;
			}
		}

		/// <summary>Gets a IEntityRelation from this relations class instance with the name as specified, going to the targetSubTypeEntityName. Usefull for recursive prefetches.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation from this relations class that points to the SuperType of this relation class. If this relation class has no SuperType, null is returned. If there's a supertype, but there's no direct relation between this entity and its supertype, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class OtherProfileRelationLookup
	{
		internal static readonly IEntityRelation OtherProfileShippingProfileRelation;

		/// <summary>CTor</summary>
		static OtherProfileRelationLookup()
		{
			OtherProfileShippingProfileRelation = new OtherProfileRelations().ShippingProfileEntityUsingShippingProfileID;
		}
	}
	#region Class ShippingPrintOutputRelationLookup

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingPrintOutputRelationLookup
	{
		internal static readonly IEntityRelation ShippingPrintOutputRuleRelation;

		/// <summary>CTor</summary>
		static ShippingPrintOutputRelationLookup()
		{
			ShippingPrintOutputRuleRelation = new ShippingPrintOutputRelations().ShippingPrintOutputRuleEntityUsingShippingPrintOutputID;
		}
	}
	#endregion
	#region Class ShippingPrintOutputRuleRelationLookup

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingPrintOutputRuleRelationLookup
	{
		internal static readonly IEntityRelation ShippingPrintOutputRelation;

		/// <summary>CTor</summary>
		static ShippingPrintOutputRuleRelationLookup()
		{
			ShippingPrintOutputRelation = new ShippingPrintOutputRuleRelations().ShippingPrintOutputEntityUsingShippingPrintOutputID;
		}
	}

	#endregion

	/// <summary>Implements the relations factory for the entity: ShippingDefaultsRule. </summary>
	public class ShippingDefaultsRuleRelations
	{

		/// <summary>CTor</summary>
		public ShippingDefaultsRuleRelations() { }

		/// <summary>Gets all relations of the ShippingDefaultsRuleEntity as a List&lt;IEntityRelation&gt;</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() {  }; }


		/// <summary>Gets a IEntityRelation from this relations class instance with the name as specified, going to the targetSubTypeEntityName. Usefull for recursive prefetches.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation from this relations class that points to the SuperType of this relation class. If this relation class has no SuperType, null is returned. If there's a supertype, but there's no direct relation between this entity and its supertype, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingDefaultsRuleRelationLookup
	{

		/// <summary>CTor</summary>
		static ShippingDefaultsRuleRelationLookup()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ShippingProviderRule. </summary>
	public class ShippingProviderRuleRelations
	{

		/// <summary>CTor</summary>
		public ShippingProviderRuleRelations() { }

		/// <summary>Gets all relations of the ShippingProviderRuleEntity as a List&lt;IEntityRelation&gt;</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() {  }; }


		/// <summary>Gets a IEntityRelation from this relations class instance with the name as specified, going to the targetSubTypeEntityName. Usefull for recursive prefetches.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation from this relations class that points to the SuperType of this relation class. If this relation class has no SuperType, null is returned. If there's a supertype, but there's no direct relation between this entity and its supertype, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingProviderRuleRelationLookup
	{

		/// <summary>CTor</summary>
		static ShippingProviderRuleRelationLookup()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ShippingOrigin. </summary>
	public class ShippingOriginRelations
	{

		/// <summary>CTor</summary>
		public ShippingOriginRelations() { }

		/// <summary>Gets all relations of the ShippingOriginEntity as a List&lt;IEntityRelation&gt;</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() {  }; }


		/// <summary>Gets a IEntityRelation from this relations class instance with the name as specified, going to the targetSubTypeEntityName. Usefull for recursive prefetches.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation from this relations class that points to the SuperType of this relation class. If this relation class has no SuperType, null is returned. If there's a supertype, but there's no direct relation between this entity and its supertype, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingOriginRelationLookup
	{

		/// <summary>CTor</summary>
		static ShippingOriginRelationLookup()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: OrderItem, subtype: 'InfopiaOrderItem'. </summary>
	public class InfopiaOrderItemRelations : OrderItemRelations
	{
	
		/// <summary>CTor</summary>
		public InfopiaOrderItemRelations()
		{ }

		/// <summary>Gets all relations of subtype 'InfopiaOrderItem' as a List&lt;IEntityRelation&gt;. These relations start from supertype OrderItem.</summary>
		public override List<IEntityRelation> GetAllRelations() { return base.GetAllRelations(); }


		/// <summary>Returns a new IEntityRelation object, between InfopiaOrderItemEntity and OrderItemAttributeEntity over the 1:n relation they have, using the relation between the fields: InfopiaOrderItem.OrderItemID - OrderItemAttribute.OrderItemID</summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				int gg=17;
				EntityRelation gh=new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, NullEntity.GetString("", gg), true);
				gh.AddEntityFieldPair(InfopiaOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				gh.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), true);
				gh.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), false);

				return gh;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InfopiaOrderItemEntity and OrderEntity over the 1:1 relation they have, using the relation between the fields: InfopiaOrderItem.OrderID - Order.OrderID</summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				int gg=15;
				EntityRelation gh=new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, NullEntity.GetString("", gg), false);
				gh.AddEntityFieldPair(OrderFields.OrderID, InfopiaOrderItemFields.OrderID);
				gh.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), false);
				gh.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetString("", gg), true);

				return gh;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InfopiaOrderItemEntity and OrderItemEntity over the 1:1 relation they have, using the relation between the fields: InfopiaOrderItem.OrderItemID - OrderItem.OrderItemID</summary>
		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				EntityRelation gg=new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, false);
				gg.AddEntityFieldPair(OrderItemFields.OrderItemID, InfopiaOrderItemFields.OrderItemID);
				gg.IsHierarchyRelation=true;			
				return gg;
			}
		}
		
		/// <summary>Gets a IEntityRelation from this relations class instance with the name as specified, going to the targetSubTypeEntityName. Usefull for recursive prefetches.</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation from this relations class that points to the SuperType of this relation class. If this relation class has no SuperType, null is returned. If there's a supertype, but there's no direct relation between this entity and its supertype, null is returned.</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeOrderItemEntity;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class InfopiaOrderItemRelationLookup
	{
		internal static readonly IEntityRelation OrderItemAttributeRelation;
		internal static readonly IEntityRelation OrderRelation;

		/// <summary>CTor</summary>
		static InfopiaOrderItemRelationLookup()
		{
			OrderItemAttributeRelation = new InfopiaOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
			OrderRelation = new InfopiaOrderItemRelations().OrderEntityUsingOrderID;
		}
	}
}
