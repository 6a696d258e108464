using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CommerceInterfaceOrderEntity</summary>
	public partial class CommerceInterfaceOrderFields
	{
		/// <summary>Creates a new CommerceInterfaceOrderFields.CommerceInterfaceOrderNumber for use in a predicate or sort.</summary>
		public static EntityField2 CommerceInterfaceOrderNumber { get { return (EntityField2)EntityFieldFactory.Create(CommerceInterfaceOrderFieldIndex.CommerceInterfaceOrderNumber); } }

	}
}
