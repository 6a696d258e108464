using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class to force initialization of type initializer, with some .NET's this is done too lazily, this is a workaround for this.<br/><br/>
	/// Generated code.
	/// </summary>
	internal static class YahooOrderRelationHolder
	{
		internal static readonly IEntityRelation YahooOrderEntityUsingOrderID = new YahooOrderSearchRelations().YahooOrderEntityUsingOrderID;
	}
}
