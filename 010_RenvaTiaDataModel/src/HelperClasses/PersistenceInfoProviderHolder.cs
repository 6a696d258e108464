using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>The model's inheritance info: which entity is a sub type of which.</summary>
	internal class PersistenceInfoProviderHolder : InheritanceInfoProviderBase
	{
	}
}
