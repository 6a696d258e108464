using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GrouponOrderSearchEntity</summary>
	public class GrouponOrderSearchFields
	{
		/// <summary>Creates a new GrouponOrderSearchID field instance</summary>
		public static EntityField2 GrouponOrderSearchID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderSearchFieldIndex.GrouponOrderSearchID))); } }

		/// <summary>Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderSearchFieldIndex.OrderID))); } }

		/// <summary>Creates a new GrouponOrderID field instance</summary>
		public static EntityField2 GrouponOrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderSearchFieldIndex.GrouponOrderID))); } }

		/// <summary>Creates a new ParentOrderID field instance</summary>
		public static EntityField2 ParentOrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderSearchFieldIndex.ParentOrderID))); } }

		/// <summary>Creates a new OriginalOrderID field instance</summary>
		public static EntityField2 OriginalOrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderSearchFieldIndex.OriginalOrderID))); } }
	}
}
