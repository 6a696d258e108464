using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity LemonStandOrderSearchEntity</summary>
	public partial class LemonStandOrderSearchFields
	{
	}
}
