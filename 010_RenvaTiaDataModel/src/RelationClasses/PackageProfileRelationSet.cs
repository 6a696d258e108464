using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class PackageProfileRelationSet
	{
		internal static readonly IEntityRelation ShippingProfileRelation = new PackageProfileRelations().ShippingProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static PackageProfileRelationSet()
		{
		}
	}
}
