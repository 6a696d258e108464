using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class IParcelPackageRelationCache
	{
		internal static readonly IEntityRelation IParcelShipmentEntityRelation = new IParcelPackageRelations().IParcelShipmentEntityUsingShipmentID;
	}
}
