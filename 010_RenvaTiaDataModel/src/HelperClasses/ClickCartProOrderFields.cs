using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ClickCartProOrderEntity</summary>
	public partial class ClickCartProOrderFields
	{
		/// <summary>Creates a new ClickCartProOrderFields.ClickCartProOrderID for use in a predicate or sort.</summary>
		public static EntityField2 ClickCartProOrderID { get { return (EntityField2)EntityFieldFactory.Create(ClickCartProOrderFieldIndex.ClickCartProOrderID); } }

	}
}
