using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ClickCartProOrderEntity</summary>
	public partial class ClickCartProOrderFields
	{
	}
}
