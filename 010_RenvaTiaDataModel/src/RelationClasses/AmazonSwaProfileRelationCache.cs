using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class AmazonSwaProfileRelationCache
	{
		internal static readonly IEntityRelation ShippingProfileEntityRelation	= new AmazonSWAProfileRelations().ShippingProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static AmazonSwaProfileRelationCache()
		{
		}
	}
}
